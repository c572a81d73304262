using System;
using System.Linq;
using System.Timers;
using MetroFramework.Forms;
using MetroFramework.Components;
using MetroFramework;
using MetroFramework.Drawing;
using System.Net.Http;

namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Sets the light at index e of mainConfigureForm.aoLorrenexDevices according to bGenesysLoggedIn, bGenesysSettingsChanged, bAutomatedPresence
        /// and 뼙뼜 and the per-marker settings held on mainConfigureForm. A device is changed only
        /// when bGenesysLoggedIn is true and its activeClients equals or contains a.eg.뼆뼾(). In every other case the method
        /// returns without touching StatusChanged or the light, so the device keeps its previous state.
        /// </summary>
        internal void UpdateDeviceLight(int e)
        {
            // Negative indices are treated as "no device" and ignored. A non-negative e is used
            // directly as an index, so it must be within the bounds of aoLorrenexDevices. activeClients must
            // also be non-null, because Equals and Contains are called on it.
            if (e < 0)
                return;

            // The exact-match test comes first. A activeClients equal to a.eg.뼆뼾() also contains it, so
            // reordering these branches would send that case into the Contains chains below.
            if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Equals(a.eg.뼆뼾()) && bGenesysLoggedIn)
            {
                // Every branch that changes the light sets StatusChanged to true before making the light
                // call. Anything that reads StatusChanged during or after the call therefore already sees the
                // device as taken.
                mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                // On an exact match, 뼙뼜 is applied unconditionally. Neither bGenesysSettingsChanged nor bAutomatedPresence nor any
                // per-marker setting is consulted here.
                mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn && bGenesysSettingsChanged)
            {
                // This branch is reached only when activeClients contains a.eg.뼆뼾() without equaling it, and
                // both bGenesysLoggedIn and bGenesysSettingsChanged are true. A true bAutomatedPresence overrides every per-marker setting and
                // applies 뼙뼜.
                if (bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // From here on, each branch tests one further a.eg marker in activeClients, together with
                    // two flags on that marker's settings object on mainConfigureForm. The first
                    // branch whose conditions all hold wins. If activeClients contains several markers, the
                    // one listed earlier decides, so the order of these branches is significant.
                    // Each branch passes its own settings value to a different device method.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    // The value passed here is 뽒뼚 from skypeApphome. That is the same value used by the
                    // matching skypeApphome branches in the chain further down, so the two paths differ only
                    // in which flags enable them.
                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }


                else
                {

                    // Reached when bAutomatedPresence is false and no marker branch matched, either because activeClients
                    // holds none of the listed markers or because their flags are off. In that
                    // case the light falls back to 뼙뼜.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn && !bGenesysSettingsChanged && !뼙뼜.Equals(a.eg.뼆뼆()))
            {
                // This branch requires bGenesysSettingsChanged to be false and 뼙뼜 to differ from a.eg.뼆뼆(). When 뼙뼜
                // equals that value, no branch of the method matches, and the device and light are
                // left unchanged. As in the branch above, a true bAutomatedPresence applies 뼙뼜 before any marker
                // is checked.
                if (bAutomatedPresence)
                {
                    // Unlike the bGenesysSettingsChanged chain, this chain checks each marker twice. The first pass,
                    // which runs through the broadviewApp branch, uses the same second flag as the bGenesysSettingsChanged chain,
                    // for example hasPriority on skypeApphome. The second pass uses a different flag, for example inConference
                    // on skypeApphome.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // First-pass branch. It is identical in condition and effect to the
                    // corresponding branch in the bGenesysSettingsChanged chain.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    // The second pass starts here. In each of its branches the first flag is the
                    // same as in the first pass, but the second flag differs: inConference instead of hasPriority for
                    // skypeApphome. The value passed to the device method is the same as in the first pass.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    // All first-pass branches come before all second-pass branches. For example, a
                    // device whose activeClients contains both a.eg.뻽뻮() and a.eg.뼆뻽() takes the first-pass
                    // 뼆뻽 branch, if its flags hold, before this 뼆뻽... before this second-pass 뻽뻮
                    // branch is ever tested. Reordering the chain would change which setting is
                    // shown.
                    mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    // A marker's second-pass branch is reached only when its first-pass branch did
                    // not match. Given that the first flag is shared by both passes, this happens
                    // when the first-pass flag (here hasActiveCall) is off, or when the first flag isEnabled is off,
                    // in which case this branch also fails.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
                }

                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else
                {
                    // Same fallback as in the bGenesysSettingsChanged chain. It is reached when bAutomatedPresence is false and neither
                    // pass matched any marker, and it applies 뼙뼜. The a.eg.뼆뼆() check on the
                    // enclosing branch ensures 뼙뼜 here is never that value.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;

                    mainConfigureForm.aoLorrenexDevices[e].뻰(뼙뼜);
                }
            }
        }
    }

}
