/*
 * Picks one status for the entry at index 뻾뼉 of mainConfigureForm.aoLorrenexDevices and applies it
 * to that device. The choice reads this class's isEnabled, isBusy, hasPriority and 뻾뼟, the
 * device's activeClients, and two flags on each integration object held by mainConfigureForm. An
 * activeClients equal to the 뻽뼎 value takes 뻾뼟 at once. One that merely contains it walks a fixed
 * chain of integrations, and the first one the device lists whose two flags are both true supplies
 * the status through its own device method. isBusy true and false use separate chains, and 뻾뼟 is
 * the fallback when nothing matches.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Chooses and applies one status to the selected device. Exactly one branch runs per call,
        /// and whichever branch applies always sets StatusChanged to true before it calls the device's apply
        /// method. If no top-level condition matches, the method changes nothing.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // 뻾뼉 is the index used for aoLorrenexDevices below, so a negative value returns before
            // any indexing, which would throw. In that case nothing on any device is touched,
            // including StatusChanged.
            if (뻾뼉 < 0) return;
            // All branches read the device through this local, so every test and the final apply
            // in one call address the same entry, even though aoLorrenexDevices[n] is indexed
            // afresh in every condition.
            int n = 뻾뼉;

            // This is an exact match, so a device configured with only the 뻽뼎 entry gets 뻾뼟
            // applied directly, and no per-app lookup is done. This check must stay ahead of the
            // Contains branches. A device whose activeClients equals the 뻽뼎 value also contains it, so if
            // this test moved below them, those devices would be sent into app matching.
            if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Equals(a.eg.뻽뼎()) && isEnabled)
            {
                // This branch tests neither isBusy nor hasPriority, and unlike the idle branch it
                // does not skip the 뼆뼆 value. An exact match applies 뻾뼟 whatever its value and
                // whether the device is busy or not. isEnabled false still blocks it, as it blocks
                // all three top-level branches.
                mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                // The class's own status 뻾뼟 always goes through 뻡. Every per-integration branch
                // below instead calls a different device method with that integration's status
                // field.
                mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼎()) && isEnabled && isBusy)
            {
                // When hasPriority is set, 뻾뼟 wins over every per-app status, even if an enabled app
                // matches the device's configuration.
                if (hasPriority)
                {
                    // Example: activeClients holds the 뻽뼎 and 뻽뽖 values and no other integration's
                    // value, isEnabled and isBusy are true, and zoomApp.isMonitoring and
                    // IsPriority are both true. With hasPriority true this line runs and the
                    // device gets 뻾뼟. With hasPriority false, the chain below would pick
                    // zoomApp.뽂뻬 instead.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // From here each test has one shape: the device must list the integration's
                    // value from a.eg, and two flags on that integration must both be true. Order
                    // sets precedence, so when several integrations qualify at once,
                    // ciscoJabberCommApp, being first, wins and the rest are not checked.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // The device method varies per integration (뼙 here, 뼜 for zoomApp, 뼋 for
                    // cxcloudApp). Each is passed the integration's own status field, here 뼥뼬, not
                    // 뻾뼟.
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // In this chain zoomApp qualifies only through IsPriority. zoomActive is read
                    // only in the idle chain's second pass, so while isBusy is true, a zoomApp
                    // that is active but not IsPriority falls through to the later integrations
                    // and, if those fail too, to 뻾뼟.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // cxcloudApp needs bsPresenceIntegration and inMeeting. A device listing the
                    // 뻽뽅 value while cxcloudApp has bsPresenceIntegration but not inMeeting does
                    // not stop here; the test fails and the next integration, phubApp, is tried.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    // phubApp is chosen on hasPriority in this chain; its isOnCall flag counts
                    // only in the idle chain's second pass. Its status 뻾뼆 goes to 뽄.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // Trace: a device listing only the 뻽뼎 and 뻽뻷 values, with teamsApp Enabled but
                    // not OnCall, fails here and fails every later test on Contains. It reaches
                    // the final else, so it receives 뻾뼟 rather than 뼀뼷.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // teamsServerApp is tested separately from teamsApp, with its own a.eg value
                    // 뻽뻱. It needs teamsConnected and teamsOverride here, while the idle second
                    // pass accepts teamsPrimary in place of teamsOverride.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    // pureConnectApp needs bPureConnectConnected and 뻡뽏 here. In the idle second
                    // pass 뻡뼸 takes the place of 뻡뽏, and the same status 뻡뽔 is sent to 뻿 either
                    // way.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    // slackApp needs isLoggedIn and hasPriority. The idle second pass swaps
                    // hasPriority for isPrimary, and 뽒뽅 is the status passed either way.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // webexteamsApp needs 뽕뼢 and 뽂뽕 here, and 뽂뻻 in place of 뽂뽕 in the idle second
                    // pass. 뽂뼭 is the status passed in both.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    // mainConfigureForm.뼳뼡 follows the same two-flag pattern. 뽕뼻 is required in
                    // both chains, and 뽕뼲 here is replaced by 뽕뻤 in the idle second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // ciscoFinesseApp needs isFinesseEnabled and hasPriority here.
                    // isFinesseActive, together with isFinesseEnabled, qualifies it only in the
                    // idle second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // skypeApp and skypeApphome are separate entries with their own a.eg values
                    // (뻽뼔 and 뻽뻮), so a device may list either or both. skypeApp is checked first
                    // and needs sfbActive and AlarmOn here.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // ringCentralApp needs 뼞뼔 and 뼬뽂 here. The idle second pass takes 뼬뼦 instead
                    // of 뼬뽂 and sends the same 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // skypeApphome needs m_bEnabled and hasPriority; inConference counts only in
                    // the idle second pass. If skypeApp already matched above, this test is never
                    // reached.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // exchangeApp needs 뼥뼑 and 뼤뽗 here, with 뼤뽠 replacing 뼤뽗 in the idle second
                    // pass; 뼤뼦 is its status.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // broadsoftApp needs broadsoftPBX together with its 뼅 flag here. The idle
                    // second pass accepts cloudConnet instead of broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    // ivesApp needs isEnabled and 뽓뻢 here, with 뽓뻥 replacing 뽓뻢 in the idle second
                    // pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    // For briaApp, the idle second pass replaces the second flag 뻮 with 뽇 and
                    // keeps the first flag 뼶.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // broadviewApp needs bIsConnectedToBroadView and 뻽뻼 here, with 뻽뽟 in its place
                    // in the idle second pass; 뻽뻣 is sent to 뼓.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // The two genesys integrations use a.eg values from 뼆뼾 and 뼆뻽 rather than the
                    // 뻽-prefixed methods above. genesysApp needs bGenesysLoggedIn and
                    // bAutomatedPresence here, and bGenesysSettingsChanged takes the place of
                    // bAutomatedPresence in the idle second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // genesysPremiumApp is the last integration tried, so it is applied only when
                    // it qualifies and no earlier integration does. hasActiveCall is its second
                    // flag here; callOnlyMode plays that role in the idle second pass.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else
                {
                    // Reached when hasPriority is false and no integration qualifies. Because this
                    // else exists, every path inside the busy branch ends with one device update,
                    // so any call that enters this branch updates the device.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼎()) && isEnabled && !isBusy && !뻾뼟.Equals(a.eg.뼆뼆()))
            {
                // When hasPriority is set, 뻾뼟 overrides app matching here as well.
                if (hasPriority)
                {
                    // While idle, a 뻾뼟 equal to the 뼆뼆 value keeps this branch from running, and
                    // the busy branch needs isBusy. So, unless activeClients exactly equals the 뻽뼎
                    // value, the device is left untouched for that status.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // The idle chain makes two passes over the same integrations in the same
                    // order. This first pass uses exactly the busy chain's flags, so an
                    // integration that would be chosen while busy is also chosen while idle, ahead
                    // of anything matched only in the second pass.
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
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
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
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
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

                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    // This is the second pass, reached only when no integration passed the first.
                    // Each integration keeps its first flag, and only the second flag changes,
                    // here 뼥뼻 for 뼥뽒. Example: with 뼙뽈, 뼥뼻, zoomApp.isMonitoring and IsPriority
                    // all true, 뼥뽒 false, and the device listing both 뻽뼅 and 뻽뽖, zoomApp wins in
                    // the first pass and this line is never reached.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // zoomActive is the second-pass flag for zoomApp. So an active but
                    // non-priority zoomApp can set the status only while idle, and only after
                    // every integration's first-pass test has failed.
                    mainConfigureForm.aoLorrenexDevices[n].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // cxcloudApp qualifies here on confluenceSetup rather than inMeeting. Both
                    // passes still require bsPresenceIntegration and send 뼆뼞 to 뼋.
                    mainConfigureForm.aoLorrenexDevices[n].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // phubApp is accepted here when isOnCall is true, even if hasPriority is
                    // false.
                    mainConfigureForm.aoLorrenexDevices[n].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // teamsApp qualifies here on 뼀뽇 instead of OnCall; both need Enabled.
                    mainConfigureForm.aoLorrenexDevices[n].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // teamsServerApp qualifies here on teamsPrimary instead of teamsOverride and
                    // still requires teamsConnected.
                    mainConfigureForm.aoLorrenexDevices[n].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // slackApp qualifies here on isPrimary while isLoggedIn is true, even without
                    // hasPriority.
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
                    // ciscoFinesseApp qualifies here on isFinesseActive, which the busy chain
                    // never reads.
                    mainConfigureForm.aoLorrenexDevices[n].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // skypeApp qualifies here on platformStatusState instead of AlarmOn; sfbActive
                    // is still required.
                    mainConfigureForm.aoLorrenexDevices[n].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // skypeApphome qualifies here on inConference while m_bEnabled holds.
                    mainConfigureForm.aoLorrenexDevices[n].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // broadsoftApp qualifies here on cloudConnet in place of broadsoftPBX.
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
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // genesysApp qualifies here when bGenesysSettingsChanged is true while
                    // bGenesysLoggedIn is true, even with bAutomatedPresence false.
                    mainConfigureForm.aoLorrenexDevices[n].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[n].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    // genesysPremiumApp, last in the second pass, qualifies on callOnlyMode. If it
                    // fails too, the final else applies 뻾뼟.
                    mainConfigureForm.aoLorrenexDevices[n].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }

                else
                {
                    // Reached when neither pass found a qualifying integration and hasPriority is
                    // false. This branch has already ruled out a 뻾뼟 equal to the 뼆뼆 value, so that
                    // value never reaches 뻡 from here.
                    mainConfigureForm.aoLorrenexDevices[n].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[n].뻡(뻾뼟);
                }
            }

        }
    }
}
