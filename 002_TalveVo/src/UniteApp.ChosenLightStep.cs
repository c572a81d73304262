/*
 * Chooses, for the one device entry of mainConfigureForm.aoLorrenexDevices picked by 뽕뼸, whether
 * to send a value to it, and if so which value and through which device method, then marks that
 * entry with StatusChanged. The choice rests on the device's activeClients, the class flags 뽕뼻, 뽕뻤
 * and 뽕뼲, the value 뽕뽋, and a pair of flags on each app object held by mainConfigureForm. The
 * value is either 뽕뽋, sent through 뻶, or a value read from the winning app object and sent through
 * that app's own device method. The method assigns no UniteApp field. Its only assignment is
 * StatusChanged on the selected device, made just before the device call.
 */
namespace TalveVo
{
    public partial class UniteApp
    {
        /// <summary>
        /// Returns nothing; the outcome is whether a write happens and which one. Each of the three
        /// top-level tests also requires 뽕뼻 and an a.eg.뻽뽝() entry, matched by Equals or Contains.
        /// So with 뽕뼻 false, or with activeClients lacking that entry, the call ends with no write,
        /// even when other apps' entries are present and their flags are true. In each test the
        /// Equals or Contains call on activeClients runs before 뽕뼻 is read, so activeClients must
        /// be non-null even when 뽕뼻 is false. At most one write happens per call, because each
        /// write is followed by a return or by the end of the method.
        /// </summary>
        internal void ApplyStatusToDevice()
        {
            // A negative 뽕뼸 means there is no device to apply to, and returning here keeps the
            // array accesses below from throwing. Values from zero up must index an existing entry
            // of aoLorrenexDevices.
            if (뽕뼸 < 0)
            {
                return;
            }
            // 뽕뼸 is read once into this local, and every later access uses it. All reads and
            // writes in one call therefore go to the same entry, even if 뽕뼸 is reassigned before
            // the call ends.
            int deviceIndex = 뽕뼸;
            // When activeClients equals a.eg.뻽뽝() outright, 뽕뽋 is pushed without looking at 뽕뻤, 뽕뼲 or any
            // app. This test sits ahead of the Contains blocks so that an exact match never
            // reaches the app lists.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뽝()) && 뽕뼻)
            {
                // StatusChanged is set on every path that writes, always just before the write call. New
                // branches should keep the same pair in the same order.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // 뻶 with 뽕뽋 is the only write that uses no app value; the same call is used for 뽕뼲
                // and for the fallback after each app list. Example: with activeClients equal to
                // a.eg.뻽뽝() and 뽕뼻 true, 뽕뽋 goes to 뻶 even if 뽕뻤 is false and 뽕뽋 equals a.eg.뼆뼆().
                // That is a case the 뽕뻤-false block further down skips without writing.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(뽕뽋);
                // Without this return, an activeClients that also passed one of the Contains tests
                // below would receive a second StatusChanged-and-write pair in the same call, sent
                // by whichever later branch matched.
                return;
            }
            // activeClients holds a.eg.뻽뽝() and 뽕뻤 is true. Apps are tried in the fixed order below. The
            // first app whose entry is in activeClients and whose two flags are both true drives the device,
            // so reordering the branches changes which app wins when several qualify.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && 뽕뼻 && 뽕뻤)
            {
                // 뽕뼲 true sends 뽕뽋 before any app is examined, which is the same call the fallback
                // at the end of this block makes. So 뽕뼲 only changes the outcome when some app
                // would otherwise qualify. Example: the zoomApp entry is present, isMonitoring and
                // IsPriority are both true, and no app above it qualifies. With 뽕뼲 false,
                // zoomApp.뽂뻬 goes through 뼜; with 뽕뼲 true, 뽕뽋 goes through 뻶 instead.
                if (뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(뽕뽋);
                    return;
                }
                // Each app branch needs three things at once: its own entry in activeClients and two true
                // flags on that app's object in mainConfigureForm. The value sent is read from the
                // same object and goes through a device method used only by that app. Entry,
                // flags, value and method therefore have to be changed together.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Each condition tests the activeClients entry first, so an app object's flags
                    // are read only when its entry is present, and the value inside the branch
                    // only when both flags are true as well. An app whose entry is absent is
                    // passed over without touching mainConfigureForm's field for it. Because of
                    // that, a null app object would throw only when its entry is listed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                    return;
                }
                // Example of the order: activeClients holds a.eg.뻽뽝(), a.eg.뻽뼔() and a.eg.뻽뼅(),
                // with 뽕뼻 and 뽕뻤 true and 뽕뼲 false. If skypeApp.sfbActive and AlarmOn are both
                // true, the branch above returns and this one is never tested. If AlarmOn is false
                // while 뼙뽈 and 뼥뽒 are true, this branch sends ciscoJabberCommApp.뼥뼬 through 뼙.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                    return;
                }
                // zoomApp qualifies here only through isMonitoring and IsPriority, and zoomActive
                // is never read in this block. A zoomApp with isMonitoring true, IsPriority false
                // and zoomActive true therefore does not qualify. Unless a later app does, the
                // call ends at the 뻶(뽕뽋) fallback.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                    return;
                }
                // cxcloudApp qualifies here through bsPresenceIntegration and inMeeting. Its other
                // member, confluenceSetup, is read only in the second pass of the 뽕뻤-false block,
                // which a call that entered this block never reaches.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                    return;
                }
                // phubApp, slackApp, ciscoFinesseApp, flowApp and skypeApphome each use a member
                // named hasPriority as their second flag in this pass. Each branch reads its own
                // object, so setting hasPriority on one of them leaves the other branches
                // unchanged.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                    return;
                }
                // teamsApp and teamsServerApp are separate objects with separate entries,
                // a.eg.뻽뻷() and a.eg.뻽뻱(). If both qualify, teamsApp is tested first and wins,
                // sending teamsApp.뼀뼷 through 뻽, and teamsServerApp.뼭뻲 is not sent in this call.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                // genesysApp and genesysPremiumApp are the last two apps tried. Either one drives
                // the device only when every app above it in this list has failed its test,
                // whatever the genesys flags say.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                    return;
                }
                // Reached when 뽕뼲 is false and no listed app has its entry and both flags true.
                // That includes an activeClients whose only entry among those tested is a.eg.뻽뽝().
                // The device is still written here, so every call that enters this block sets
                // StatusChanged, whatever the apps report.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(뽕뽋);
                return;
            }
            // Entered only when 뽕뻤 is false and 뽕뽋 differs from a.eg.뼆뼆(). If 뽕뽋 equals a.eg.뼆뼆()
            // here, no block matches and the method returns without setting StatusChanged or sending
            // anything, unlike the block above, which always writes. Because && short-circuits,
            // 뽕뽋.Equals runs only after the first three tests pass, and 뽕뽋 must be non-null by
            // then.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && 뽕뼻 && !뽕뻤 && !뽕뽋.Equals(a.eg.뼆뼆()))
            {
                // The same override as in the block above: 뽕뼲 true sends 뽕뽋 before any app is
                // tested, so both app passes below run only with 뽕뼲 false.
                if (뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(뽕뽋);
                    return;
                }
                // The first pass here repeats the app list of the block above entry for entry,
                // with the same order, flag pairs, values and device methods. A change to one
                // app's branch has to be made in both lists, or the device will react differently
                // depending only on 뽕뻤.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                    return;
                }
                // Example with 뽕뻤 false: the zoomApp entry is present, isMonitoring is true,
                // IsPriority is false, zoomActive is true, and no other app qualifies. This branch
                // fails, and so does the rest of the first pass. The zoomApp branch of the second
                // pass then sends zoomApp.뽂뻬 through 뼜. With 뽕뻤 true, the same state ends at the
                // 뻶(뽕뽋) fallback instead.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                    // Worked case for the end of the first pass: only a.eg.뻽뽝() and a.eg.뼆뻽() are
                    // listed, and genesysPremiumApp has isEnabled true, hasActiveCall false and
                    // callOnlyMode true. This branch fails, the second pass runs from skypeApp
                    // down, and its last branch sends genesysPremiumApp.뻶뽁 through 뻵.
                    return;
                }
                // Second pass over the same apps in the same order. For each app, the second flag
                // is swapped for another member of the same object (here platformStatusState in place of AlarmOn), while
                // the entry, first flag, value and method stay the same. It is reached only after
                // every app failed the first pass. So an app that qualifies only through its
                // alternate flag loses to any app that qualifies through the first flag, even one
                // listed later. Example: if the a.eg.뻽뼔() app passes only via platformStatusState and the a.eg.뻽뼅()
                // app passes via 뼥뽒, the value from ciscoJabberCommApp.뼥뼬 is pushed through 뼙. The block above has
                // no such pass, so while 뽕뻤 is true, an app qualifying only through its alternate
                // flag never drives the device.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Suppose any app's branch in this pass is reached with its entry present and
                    // its first flag true. Its first-pass second flag must then have been false,
                    // since otherwise the first pass would already have returned. Here, that means
                    // skypeApp.AlarmOn was false when the skypeApp entry is listed and sfbActive
                    // is true.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                    return;
                }
                // The value and method are the same as in the first pass: ciscoJabberCommApp.뼥뼬
                // through 뼙. Only the flag that let it qualify differs, and StatusChanged is set
                // the same way, so the write itself is identical whichever pass chose it.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                    return;
                }
                // zoomApp sits third in this pass as well. If zoomApp qualifies here through
                // zoomActive, it loses to skypeApp or ciscoJabberCommApp qualifying above through
                // platformStatusState or 뼥뼻. It wins over any later app that qualifies only
                // through its alternate flag.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                    return;
                }
                // phubApp's alternate flag is isOnCall, while hasPriority belongs to the first
                // pass. With only hasPriority true, phubApp beats every app that qualifies only in
                // this pass, including skypeApp. With only isOnCall true, it loses to any earlier
                // app qualifying here.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                    return;
                }
                // teamsApp uses 뼀뽇 here in place of OnCall, and teamsServerApp, two branches down,
                // uses teamsPrimary in place of teamsOverride. Suppose teamsServerApp has
                // teamsOverride true while teamsApp has only 뼀뽇 true. teamsServerApp then wins in
                // the first pass and sends teamsServerApp.뼭뻲 through 뼆, even though teamsApp is
                // listed before it.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                    return;
                }
                // Entry, first flag 뼞뼔, value 뼬뼭 and method 뼍 are the same as in the first-pass
                // ringCentralApp branch. Only 뼬뼦 stands in for 뼬뽂.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                    return;
                }
                // The broadviewApp branch keeps bIsConnectedToBroadView, 뻽뻣 and 뼓 from the first
                // pass and swaps 뻽뼼 for 뻽뽟. With bIsConnectedToBroadView false, neither pass can
                // pick broadviewApp.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                    return;
                }
                // genesysPremiumApp is the last app tried in either pass. When its entry is listed
                // but isEnabled is false, no combination of hasActiveCall or callOnlyMode lets it
                // drive the device.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                    return;
                }
                // Reached only when 뽕뼲 is false and no app passed either pass. The device still
                // receives 뽕뽋 through 뻶 with StatusChanged set, the same result as the fallback in
                // the block above. No return follows because the method ends right after this
                // call.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(뽕뽋);
            }
        }
    }
}
