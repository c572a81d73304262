/*
 * For each attached light device, picks which app's status to send to it and calls that device's
 * matching setter. The choice uses the device's activeClients, this object's Enabled, 뼀뽇 and
 * OnCall flags, and pairs of boolean flags on the app objects held by mainConfigureForm. Control
 * runs from one this.WriteLog call, through a single pass over the first iNumberOfLorrenexDevices
 * devices, to a second this.WriteLog call. For each device, at most one setter is called, and the
 * first matching branch in a fixed order decides which one. The value passed is read straight from
 * the matching app object, or is sCurrentActivityStatus.
 */
using System;

namespace TalveVo
{
	public partial class TeamsApp
	{
		/// <summary>
		/// Works out the colour for every attached presence light and for the server-side indicator
		/// from the current status sCurrentActivityStatus and the per-app state objects on mainConfigureForm. Every
		/// if/else chain below stops at its first match, so the order of the branches sets the
		/// priority between apps. Moving a branch changes which app's colour wins when several apps
		/// qualify at once.
		/// </summary>
		internal void fnDisplayAvailableTabsInGUI(  )
		{
			// The whole update sits between this call and the matching this.WriteLog call at the end,
			// which get a.eg.뼻뽋() and a.eg.뼻뽀() respectively. Nothing returns early, so both calls
			// always run unless something in between throws.
			this.WriteLog( a.eg.뼻뽋(  ) ) ;
			// Only the first iNumberOfLorrenexDevices entries of aoLorrenexDevices are visited, so it must not exceed
			// the array length. A device that matches none of the three outer conditions is left
			// as it was: its StatusChanged flag is not set and it is not given a colour.
			for ( int i = 0 ;
				  i < mainConfigureForm.iNumberOfLorrenexDevices ;
				  i++ ) {
				// A device whose activeClients equals a.eg.뻽뻷() exactly always follows sCurrentActivityStatus while Enabled holds. No
				// other app is consulted and 뼀뽇 does not matter here. Because this exact test
				// comes first, such a device never reaches the Contains branches below.
				if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals( a.eg.뻽뻷(  ) ) && Enabled ) {
					// Every branch that picks a value sets StatusChanged to true just before
					// calling the setter, and nothing in this method sets it back to false. After
					// a pass, the flag is true on each device that was given a value and unchanged
					// on every device that was skipped.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
					// Unlike the third outer branch, this path does not compare
					// sCurrentActivityStatus with a.eg.뼆뼆(). A device whose activeClients is
					// exactly a.eg.뻽뻷() is therefore updated whatever the status value is, as long
					// as Enabled is true.
					mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻷(  ) ) && Enabled && 뼀뽇 ) {
					// OnCall overrides every other app. When it is set, the device shows sCurrentActivityStatus even if
					// another app's pair of flags would also match.
					if ( OnCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn ) {
						// Each app branch needs three things at once: the device's activeClients
						// contains that app's a.eg value, and both of the app object's two flags
						// are true. If either flag is false, the test falls through to the next
						// app. An app that lacks its second flag therefore never reaches the
						// device through this tier.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						// Each app has its own setter on the device, and the argument is that
						// app's own field, here skypeApp.currentText, not sCurrentActivityStatus.
						// When reordering blocks, keep every setter paired with its own app
						// object.
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus( mainConfigureForm.skypeApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority ) {
						// Example: activeClients contains a.eg.뻽뻷() and a.eg.뻽뽖(), Enabled and 뼀뽇
						// are true, OnCall is false, skypeApp.sfbActive is false, and
						// zoomApp.isMonitoring and IsPriority are both true. The Skype test fails
						// and this one matches, so the device gets zoomApp.currentStatus. No later
						// app is examined for this device, even one with both flags set.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus( mainConfigureForm.zoomApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting ) {
						// cxcloudApp is tested after Zoom, so when both qualify on the same
						// device, Zoom's currentStatus is the one sent. Swapping these two else-if
						// blocks would swap that outcome.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus( mainConfigureForm.cxcloudApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority ) {
						// The second Slack flag here is hasPriority. slackApp.isPrimary is only
						// consulted in the second tier of the third outer branch, so while 뼀뽇 is
						// true, isPrimary alone never puts Slack's presenceStatus on the device.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus( mainConfigureForm.slackApp.presenceStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕 ) {
						// This branch is gated by webexteamsApp.뽕뼢 and 뽂뽕 and sends
						// onCallStateText. The later tier keeps 뽕뼢 and the same value but tests 뽂뻻
						// in place of 뽂뽕.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence( mainConfigureForm.webexteamsApp.onCallStateText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride ) {
						// teamsServerApp is a separate object from this one. Its teamsStatus
						// replaces sCurrentActivityStatus on the device only when teamsConnected
						// and teamsOverride are both true and activeClients contains a.eg.뻽뻱().
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence( mainConfigureForm.teamsServerApp.teamsStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏 ) {
						// pureConnectApp needs bPureConnectConnected together with 뻡뽏 in this
						// tier. The later tier pairs bPureConnectConnected with 뻡뼸 instead and
						// sends the same PureConnectUserStatus.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus( mainConfigureForm.pureConnectApp.PureConnectUserStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus( mainConfigureForm.phubApp.lightColor ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒 ) {
						// Jabber and Finesse feed two different device methods:
						// SetFeatherLightFromPresence takes jabberStatus, and
						// SetFeatherLightFromStatus takes currentAgentState. Keep each pairing
						// intact if these blocks are moved.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence( mainConfigureForm.ciscoJabberCommApp.jabberStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus( mainConfigureForm.ciscoFinesseApp.currentAgentState ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus( mainConfigureForm.flowApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus( mainConfigureForm.skypeApphome.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂 ) {
						// ringCentralApp.뼬뼭 is sent here only when 뼞뼔 and 뼬뽂 are both true. The
						// later tier sends the same field under 뼞뼔 and 뼬뼦.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus( mainConfigureForm.ringCentralApp.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus( mainConfigureForm.exchangeApp.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight( mainConfigureForm.broadsoftApp.lastStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢 ) {
						// ivesApp, briaApp and broadviewApp each go to their own SetRequest
						// setter, and each passes its own field. A device listing all three gets
						// the ivesApp value whenever that app qualifies, because it is tested
						// first.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen( mainConfigureForm.ivesApp.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed( mainConfigureForm.briaApp.PresenceStatusAndString ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue( mainConfigureForm.broadviewApp.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence ) {
						// genesysApp and genesysPremiumApp are tested against different a.eg
						// values and separate flags, so a device can list either or both. When
						// both qualify, genesysApp is sent because its block comes first.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus( mainConfigureForm.genesysApp.sGenesysMainStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus( mainConfigureForm.genesysPremiumApp.currentLightStatus ) ;
					}
					else {
						// Reached when OnCall is false and no app has all three of its conditions
						// true. With 뼀뽇 true there is no second tier, so any app whose only true
						// flag is its non-priority one is ignored and the device shows
						// sCurrentActivityStatus.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
				}
				else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻷(  ) ) && Enabled && !뼀뽇 && !sCurrentActivityStatus.Equals( a.eg.뼆뼆(  ) ) ) {
					// This branch is entered only when 뼀뽇 is false and sCurrentActivityStatus is
					// not equal to a.eg.뼆뼆(). If 뼀뽇 is false and the status does equal that value,
					// none of the three outer tests holds, and the device keeps whatever it showed
					// before. Because && short-circuits, the Equals call runs only after the other
					// checks pass. A null status would throw there, and the closing this.WriteLog
					// would then not run.
					if ( OnCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus( mainConfigureForm.skypeApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus( mainConfigureForm.zoomApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus( mainConfigureForm.cxcloudApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus( mainConfigureForm.slackApp.presenceStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence( mainConfigureForm.webexteamsApp.onCallStateText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence( mainConfigureForm.teamsServerApp.teamsStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus( mainConfigureForm.pureConnectApp.PureConnectUserStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus( mainConfigureForm.phubApp.lightColor ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence( mainConfigureForm.ciscoJabberCommApp.jabberStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus( mainConfigureForm.ciscoFinesseApp.currentAgentState ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus( mainConfigureForm.flowApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus( mainConfigureForm.skypeApphome.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus( mainConfigureForm.ringCentralApp.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus( mainConfigureForm.exchangeApp.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight( mainConfigureForm.broadsoftApp.lastStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen( mainConfigureForm.ivesApp.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed( mainConfigureForm.briaApp.PresenceStatusAndString ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue( mainConfigureForm.broadviewApp.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus( mainConfigureForm.genesysApp.sGenesysMainStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus( mainConfigureForm.genesysPremiumApp.currentLightStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼔(  ) ) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus( mainConfigureForm.skypeApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽖(  ) ) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus( mainConfigureForm.zoomApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽅(  ) ) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus( mainConfigureForm.cxcloudApp.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼯(  ) ) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus( mainConfigureForm.slackApp.presenceStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽉(  ) ) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence( mainConfigureForm.webexteamsApp.onCallStateText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻱(  ) ) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence( mainConfigureForm.teamsServerApp.teamsStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼃(  ) ) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus( mainConfigureForm.pureConnectApp.PureConnectUserStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼠(  ) ) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus( mainConfigureForm.phubApp.lightColor ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼅(  ) ) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence( mainConfigureForm.ciscoJabberCommApp.jabberStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼄(  ) ) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus( mainConfigureForm.ciscoFinesseApp.currentAgentState ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼎(  ) ) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus( mainConfigureForm.flowApp.currentText ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻮(  ) ) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus( mainConfigureForm.skypeApphome.currentStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼑(  ) ) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus( mainConfigureForm.ringCentralApp.뼬뼭 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽇(  ) ) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus( mainConfigureForm.exchangeApp.뼤뼦 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼴(  ) ) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight( mainConfigureForm.broadsoftApp.lastStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뽛(  ) ) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen( mainConfigureForm.ivesApp.뽓뼉 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뻲(  ) ) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed( mainConfigureForm.briaApp.PresenceStatusAndString ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뻽뼢(  ) ) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟 ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue( mainConfigureForm.broadviewApp.뻽뻣 ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뼾(  ) ) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus( mainConfigureForm.genesysApp.sGenesysMainStatus ) ;
					}
					else if ( mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains( a.eg.뼆뻽(  ) ) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode ) {
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus( mainConfigureForm.genesysPremiumApp.currentLightStatus ) ;
					}
					else {
						// This fallback is reached only after both tiers miss and OnCall is false.
						// An app added to one of the three chains but not the others would behave
						// differently depending on 뼀뽇, and an app added to only one of the two
						// tiers here would never qualify through the other tier's flag.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true ;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus( sCurrentActivityStatus ) ;
					}
				}
			}
			// Closes the bracket opened by the first this.WriteLog call. It must stay last so that the
			// devices and the indicator are all updated before it runs.
			this.WriteLog( a.eg.뼻뽀(  ) ) ;
		}
	}
}
