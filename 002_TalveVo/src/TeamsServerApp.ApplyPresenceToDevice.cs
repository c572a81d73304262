/*
 * Decides what the selected device in mainConfigureForm.aoLorrenexDevices receives. The choice
 * rests on that device's activeClients and on the connection, priority and override flags of this
 * class and of the integration objects held by mainConfigureForm. The work sits between two calls
 * to 뼾, made with a.eg.뽗뽏() before it and a.eg.뽗뼸() after it. Three top-level branches are tried
 * in order: an exact match on activeClients, then a Contains match when teamsPrimary is set, then
 * a Contains match when it is not. Inside the last two, integration types are tested in a fixed
 * sequence and the first type whose tests all pass wins, so list position is precedence. Every
 * path that reaches the device sets StatusChanged and then makes one call on it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using System.Media;
using Microsoft.Win32;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Takes no parameters and returns nothing. It reads selectedDeviceIndex, teamsConnected,
        /// teamsPrimary, teamsOverride and 뼭뻲 from this instance, and its direct writes go only to
        /// one entry of aoLorrenexDevices. Nothing here checks mainConfigureForm or its device list
        /// for null, so both must be set up before the call. If activeClients on the chosen device
        /// is null, the first Equals call throws before any branch is picked.
        /// </summary>
        internal void ApplyPresenceToDevice() {
            // The opening call comes before the index check, so it is made even when no device is
            // selected and the method returns at once.
            this.뼾(a.eg.뽗뽏());
            // A negative index means no device is chosen. Returning here skips the closing 뼾 call
            // at the end, so on this path only the opening call is made.
            if (selectedDeviceIndex < 0) {
                return;
            } 
            // The index is copied once. Every branch below then addresses the same entry in
            // aoLorrenexDevices, even if selectedDeviceIndex changes while this runs. A non-negative value past the
            // end of the list is not checked here, so indexing would throw.
            int e = selectedDeviceIndex; 
            // This branch uses Equals, so it only matches when activeClients is exactly this value. The two
            // branches below use Contains, so they match any activeClients that includes it. Because the
            // exact match is tested first, a device whose activeClients is exactly this value always takes
            // the plain presence colour, whatever the other flags say.
            if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Equals(a.eg.뻽뻱()) && teamsConnected){ 
                // StatusChanged is set before the device call on every path, so it is already true
                // while that call runs. This method never sets it back to false.
                mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                // This path ignores teamsPrimary, teamsOverride and every integration flag; only
                // teamsConnected matters. The later branches also require teamsConnected, so any
                // device that reaches them has an activeClients that contains the a.eg.뻽뻱() value
                // without being equal to it.
                mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
			} else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && teamsConnected && teamsPrimary) {
				// When teamsOverride is set, the per-type table is skipped entirely and the presence colour
				// in 뼭뻲 wins.
				if(teamsOverride) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
				    // From here each test needs three things: the type's a.eg value found in
				    // activeClients, then two flags on that type's integration object. && stops at
				    // the first false operand, so the flags of a type the device does not list are
				    // never read. Only the first passing test runs, and later types are not
				    // consulted even if their flags are also on.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// Example: activeClients holds a.eg.뻽뻱(), a.eg.뻽뼔() and a.eg.뻽뽖(), and
					// teamsOverride is false. skypeApp.sfbActive is true but AlarmOn is false, so
					// the test above fails. zoomApp.isMonitoring and IsPriority are both true, so
					// the device receives 뼜 with zoomApp.뽂뻬 and no later type is tested.
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// Each test is paired with its call. The argument always comes from the same
					// integration object whose flags were just checked, here teamsApp.뼀뼷 after
					// teamsApp.Enabled and OnCall.
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// To change a type's precedence, its whole else-if block must be moved. This
					// chain, the first pass of the non-primary branch and that branch's second
					// pass each hold their own copy of the order, so keeping them consistent means
					// editing each one.
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// The flags tested in this chain (AlarmOn, IsPriority, hasPriority, OnCall and
					// the rest) are the same ones the non-primary branch tests in its first pass.
					// The flags that branch tests afterwards, such as platformStatusState or
					// zoomActive, play no part here, so a type with only those flags on ends in
					// the fallback below.
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}  
				else {
				    // This is the fallback. No type matched, or the matching type's flags were
				    // off, so the device shows the plain presence value, the same as the teamsOverride case.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// Example: teamsOverride is false and activeClients lists only a.eg.뻽뻱() and
					// a.eg.뻽뽖(). zoomApp.isMonitoring is true but IsPriority is false, so no test
					// passes and the device gets 뼆 with 뼭뻲.
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
			} else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && teamsConnected && !teamsPrimary && !뼭뻲.Equals(a.eg.뼆뼆())) {
				// As in the branch above, teamsOverride takes priority over every per-type colour.
				if(teamsOverride) {
				    // This branch also needs 뼭뻲 to differ from a.eg.뼆뼆(). When they are equal and
				    // teamsPrimary is false, a device whose activeClients is not an exact match
				    // gets no call at all, not even the fallback.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
				    // The chain here runs in two passes over the same sequence of types. This
				    // first pass uses exactly the tests of the teamsPrimary branch. A type with
				    // those flags on therefore wins over any type that would match only in the
				    // second pass, even one that comes earlier in the sequence.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState) {
				    // The second pass is reached only when every first-pass test failed. Each type
				    // is tested again in the same order, with the same enabled or connected flag
				    // but a different second flag. Example: activeClients holds the values tested
				    // with skypeApp and slackApp. skypeApp.sfbActive and platformStatusState are
				    // true but AlarmOn is false, while slackApp.isLoggedIn and hasPriority are
				    // true. The first-pass slackApp test succeeds, so the device gets 뻾 with
				    // slackApp.뽒뽅 even though skypeApp comes first here.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					// For each type, both passes make the same call with the same argument. The
					// pass only decides which type takes precedence, not what that type sends.
					mainConfigureForm.aoLorrenexDevices[e].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻾(mainConfigureForm.slackApp.뽒뽅);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽄(mainConfigureForm.phubApp.뻾뼆);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻡(mainConfigureForm.flowApp.뻾뼟);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼤(mainConfigureForm.briaApp.뼔);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				} 
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) {
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}  
				else if(mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) {
				    // This is the last test of the second pass. If it fails, the fallback below
				    // runs.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}  
				else {
				    // Reached when no type passed either pass, for example when activeClients
				    // lists no other type's value. The device then gets 뼆 with 뼭뻲, the same call
				    // the teamsOverride path makes.
				    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true; 
					mainConfigureForm.aoLorrenexDevices[e].뼆(뼭뻲);
				} 
			} 
			// The closing call runs on every path that passes the index check. That includes the
			// case where teamsConnected is false and no branch touched the device. If any device
			// call or property read above throws, this call is skipped, so the two 뼾 calls are
			// paired only when the method completes normally.
			this.뼾(a.eg.뽗뼸());
		}
    }
}
