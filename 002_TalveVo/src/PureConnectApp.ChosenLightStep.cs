/*
 * Chooses what the light device at index 뻡뼓 shows. It weighs the class's own value 뻡뽔 against
 * linked-app objects held on mainConfigureForm. Each path keys off that device's activeClients,
 * tested against values returned by a.eg methods. The value written is either 뻡뽔, through 뻿, or
 * one app's value, through the device method paired with that app. A chain of else-if tests picks
 * the first app whose key is listed and whose two flags are both true, and 뻡뽔 is written when none
 * passes. When bPureConnectConnected is false, or the 뻽뼃 key is missing from activeClients, the
 * device is left as it was.
 */
namespace TalveVo
{
    using System;

    public partial class PureConnectApp
    {
        /// <summary>
        /// Returns nothing, and each call makes at most one device write, always just after
        /// StatusChanged is set. No write and no flag change happen when 뻡뼓 is negative, when
        /// bPureConnectConnected is false, or when activeClients neither equals nor contains
        /// a.eg.뻽뼃(). The last case without a write is 뻡뼸 false with 뻡뽔 equal to a.eg.뼆뼆(). In
        /// those cases the device keeps whatever an earlier call gave it.
        /// </summary>
        internal void ApplyStatusToDevice()
        {
            
            // A negative 뻡뼓 means no light is chosen, so the method leaves every device untouched.
            // Only the lower bound is checked, so 뻡뼓 must also be below the length of
            // aoLorrenexDevices.
            if (뻡뼓 < 0)
                return;

            // Every later test and write indexes through n, so they all concern the same array
            // slot.
            int n = 뻡뼓;

            // This is an exact match on activeClients, not Contains, and it is tested first. A device whose
            // activeClients equals a.eg.뻽뼃() always shows 뻡뽔 directly and never consults the linked-app
            // preferences, even when other entries would qualify.
            if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Equals(a.eg.뻽뼃()) && bPureConnectConnected)
            {
                // StatusChanged is set to true before every write in every branch. Any new branch should do
                // the same, so the flag stays in step with the call that follows.
                mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                // 뻿 is the writer used whenever 뻡뽔 is what the device shows, including the
                // fallbacks of both later branches. Each linked-app path uses its own device
                // method instead.
                mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                // No linked-app state is read on this path. The method ends right after the single
                // write.
                return;
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && 뻡뼸)
            {
                // With 뻡뼸 true this branch runs whatever 뻡뽔 holds; only the next branch also
                // rejects 뻡뽔 equal to a.eg.뼆뼆(). A true 뻡뽏 skips the whole app chain, so while it
                // is on, no linked-app flag can take the device away from 뻡뽔.
                if (뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // Each linked-app test needs three things. activeClients must contain that
                    // app's key from a.eg, and two flags on the app object must both be true. The
                    // first test to pass wins, so the order of this chain is a priority order. An
                    // app further down is shown only when every app before it fails its test.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // The value handed over comes from the same object whose flags passed, here
                    // skypeApphome.뽒뼚 through 뼽. The same app always feeds the same device method
                    // on both branches.
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // Here bAutomatedPresence is the second flag. The later branch also lets
                    // bGenesysSettingsChanged qualify genesysApp, but only in its second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // genesysPremiumApp needs hasActiveCall in this chain. callOnlyMode only
                    // counts in the later branch's second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // In this branch skypeApp is tested after genesysApp and genesysPremiumApp,
                    // while the later branch tests it before them. So identical flags can show a
                    // different app depending on 뻡뼸.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Both flags on ciscoJabberCommApp must be true. The later branch keeps 뼙뽈 as
                    // the first flag and swaps 뼥뽒 for 뼥뼻 in its second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // Suppose activeClients holds the keys for zoomApp and teamsApp, and
                    // zoomApp.isMonitoring, zoomApp.IsPriority, teamsApp.Enabled and
                    // teamsApp.OnCall are all true. The zoomApp test comes first, so 뼜 receives
                    // zoomApp.뽂뻬 and teamsApp is never tested.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // teamsApp needs OnCall here, while the second pass of the later branch
                    // accepts 뼀뽇 instead.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // teamsServerApp counts here only with teamsOverride. teamsPrimary is tried
                    // later, and only when 뻡뼸 is false.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // broadsoftApp counts here through broadsoftPBX. The later branch's second
                    // pass accepts cloudConnet with the same first flag 뼅.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // This is the last app test, so broadviewApp is shown only when every app
                    // above fails. An app test added after it would rank below all the others.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else
                {
                    // This is reached when 뻡뽏 is false and no app test passes. That includes
                    // activeClients listing only the 뻽뼃 key, so the device falls back to 뻡뽔, the
                    // same write as the 뻡뽏 case.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }

                // At this point every path through this branch has made exactly one device write.
                return;
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && 뻡뼸 == false && 뻡뽔.Equals(a.eg.뼆뼆()) == false)
            {
                // This branch needs 뻡뼸 false, a Contains match on the 뻽뼃 key, a connection, and 뻡뽔
                // differing from a.eg.뼆뼆(). If 뻡뽔 equals it, no branch follows, so nothing is
                // written. As before, a true 뻡뽏 writes 뻡뽔 without looking at any app.
                if (뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // This first pass uses the same key and flag pairs as the 뻡뼸 chain. Here
                    // skypeApphome still needs hasPriority.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Unlike the 뻡뼸 chain, skypeApp is tested second here, right after
                    // skypeApphome and ahead of genesysApp and genesysPremiumApp.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    // The second pass starts here. It returns to the apps in the order the 뻡뼸
                    // chain uses, each again needing its key and first flag but a different second
                    // flag, here inConference instead of hasPriority. Any app passing a first-pass
                    // test beats every app that passes only here.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    // genesysApp can win this pass through bGenesysSettingsChanged even with
                    // bAutomatedPresence false.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Suppose activeClients contains the 뻽뼃 and 뻽뼔 keys, 뻡뼸 and 뻡뽏 are false, and
                    // skypeApp.sfbActive is true. With AlarmOn false the first pass skips
                    // skypeApp. If no other listed app passes, this test sees platformStatusState
                    // true and 뻧 receives skypeApp.뼬뽛, not 뻡뽔.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // zoomApp can still win here through zoomActive even though IsPriority was
                    // false in the first pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    // teamsPrimary qualifies teamsServerApp only here, after every first-pass test
                    // has failed.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    // flowApp qualifies here through isBusy in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    // This is the last test of the second pass, after which only the 뻡뽔 fallback
                    // remains.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else
                {
                    // This is reached when both passes fail for every listed app. The device shows
                    // 뻡뽔 through 뻿, the same result as when activeClients lists no app keys at
                    // all.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(뻡뽔);
                }
            }
        }
    }
}
