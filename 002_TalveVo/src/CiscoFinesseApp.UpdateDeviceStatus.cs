/*
 * Chooses which integration's status value the one device at index 뼽뼽 in
 * mainConfigureForm.aoLorrenexDevices is given, and hands that value over through a device method
 * tied to that integration. The choice is made from three things: the entries the device's
 * activeClients holds, compared with values from a.eg; this class's own isFinesseEnabled,
 * isFinesseActive, hasPriority and 뼽뼟; and a pair of flags on each integration object held by
 * mainConfigureForm. Candidates are tried in a fixed order and the first match wins, so the order
 * of the else-if branches sets the precedence between integrations. When no other integration
 * matches, the device falls back to 뼽뼟 through 뼥. The method keeps no state of its own, and every
 * decision is made from the values read at the moment of the call.
 */
namespace TalveVo
{
	public partial class CiscoFinesseApp
	{
		/// <summary>
		/// Makes at most one device method call per invocation. Each branch ends in exactly one
		/// call, and when none of the three outer conditions holds, nothing on the device changes,
		/// not even StatusChanged. The index is read from 뼽뼽 once on entry and copied into i, so
		/// every step below addresses the same device.
		/// </summary>
		internal void UpdateDeviceStatus()
		{
			// A negative index means no device is selected. The method returns before reading
			// aoLorrenexDevices, so a negative value never reaches the indexer.
			if (뼽뼽 < 0)
			{
				return;
			}
			// Everything below works on the single device at this index. Only that device is
			// updated on each call, never the others in aoLorrenexDevices.
			int i = 뼽뼽;
			// The exact-equality test has to come before the Contains tests below. A device whose
			// activeClients holds only this one entry is always lit from 뼽뼟, and none of the other entries
			// are looked at. If isFinesseEnabled is false, none of the three outer branches match and the device
			// is left untouched.
			if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼄()) && isFinesseEnabled)
			{
				// Every branch in this method sets StatusChanged to true before the call that follows, so the
				// flag is already set when the device method runs. Keep this order in any new
				// branch.
				mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
				// This branch checks neither isFinesseActive nor whether 뼽뼟 equals a.eg.뼆뼆(),
				// unlike the two outer branches below. Example: with isFinesseEnabled true,
				// isFinesseActive false and activeClients equal to a.eg.뻽뼄(), the device still
				// receives 뼽뼟 here, and no other integration's flags are read.
				mainConfigureForm.aoLorrenexDevices[i].뼥(뼽뼟);
			}
			else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled && isFinesseActive)
			{
				// When hasPriority is true it overrides every entry listed below, and the device follows 뼽뼟
				// directly.
				if (hasPriority)
				{
					// Reached only when activeClients contains a.eg.뻽뼄() without equalling it, and
					// both isFinesseEnabled and isFinesseActive are true. This chain has a single
					// pass: each integration is tried with one fixed pair of flags, and the final
					// else sends 뼽뼟. An integration whose second flag here is false can therefore
					// never win in this chain.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼥(뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
				{
					// Every later branch follows one pattern. The device must list that
					// integration's entry from a.eg, and the integration object must have both
					// flags set; the device then gets that object's own status field through its
					// own device method. Example: if activeClients contains both a.eg.뻽뼔() and
					// a.eg.뻽뽖(), and skypeApp.sfbActive, skypeApp.AlarmOn, zoomApp.isMonitoring
					// and zoomApp.IsPriority are all true, the device gets skypeApp.뼬뽛 through 뻧
					// and zoomApp is never used.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// The flag tested here is read from mainConfigureForm.skypeApphome, not from
					// this class's own hasPriority that was checked at the top of the chain.
					mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// Adding or moving an integration needs matching edits here and in both passes
					// of the chain below. Each pass repeats the same a.eg entry, first flag,
					// status field and device method for that integration.
					mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// genesysPremiumApp is the last candidate in this chain. When its condition
					// also fails, control reaches the else below.
					mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else
				{
					// This is the fallback for a device that lists a.eg.뻽뼄() among other entries
					// when no listed integration has both of its flags set. It gives the same
					// result as the exact-equality case. Example: activeClients contains a.eg.뻽뼄()
					// and a.eg.뻽뽖(), zoomApp.isMonitoring is true but IsPriority is false, and
					// hasPriority is false. The zoom branch fails and the device gets 뼽뼟.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼥(뼽뼟);
				}
			}
			else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled && !isFinesseActive && !뼽뼟.Equals(a.eg.뼆뼆()))
			{
				// As in the chain above, hasPriority being true takes priority over every other entry.
				if (hasPriority)
				{
					// Reached only when activeClients contains a.eg.뻽뼄() without equalling it,
					// isFinesseEnabled is true, isFinesseActive is false, and 뼽뼟 does not equal
					// a.eg.뼆뼆(). If 뼽뼟 does equal a.eg.뼆뼆() in that state, no outer branch matches
					// and no device method runs at all.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼥(뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
				{
					// The first pass of this chain repeats the candidates of the chain above in
					// the same order with the same flag pairs. Whenever one of those pairs holds,
					// the same integration wins here as it would with isFinesseActive true.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
				{
					// A second pass starts here, and it exists only in this chain. It tries the
					// same integrations in the same order, each with its first flag and a
					// different second flag, such as platformStatusState here instead of AlarmOn.
					// Any first-pass match beats every second-pass match. Example:
					// skypeApp.sfbActive and platformStatusState are true but AlarmOn is false,
					// while zoomApp.isMonitoring and IsPriority are true. Zoom wins in the first
					// pass even though skype comes earlier in the list.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// Whichever pass matches, an integration hands over the same status field
					// through the same device method, here skypeApp.뼬뽛 through 뻧. Only the flag
					// that selected it differs.
					mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// Worked case contrasting the two chains: a.eg.뻽뽖() is listed,
					// zoomApp.isMonitoring and zoomActive are true, IsPriority is false,
					// hasPriority is false, and nothing earlier matches. With isFinesseActive
					// true, the device gets 뼽뼟 from the fallback of the chain above. With
					// isFinesseActive false and 뼽뼟 not equal to a.eg.뼆뼆(), it gets zoomApp.뽂뻬
					// here.
					mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// teamsServerApp needs teamsPrimary in this pass, where the first pass needed
					// teamsOverride. teamsConnected is required in both.
					mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[i].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// In this pass genesysApp is matched on bGenesysSettingsChanged rather than
					// bAutomatedPresence, and bGenesysLoggedIn is still required.
					mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// This is the last second-pass candidate. If a.eg.뼆뻽() is not listed, or
					// genesysPremiumApp.isEnabled or callOnlyMode is false, control reaches the
					// fallback below.
					mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else
				{
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// Reached when neither pass matched, and the device gets 뼽뼟 through 뼥, as in
					// every other fallback in this method. Apart from the exact-equality case, a
					// device therefore sees 뼽뼟 unless another integration is listed in its
					// activeClients and has a qualifying pair of flags.
					mainConfigureForm.aoLorrenexDevices[i].뼥(뼽뼟);
				}
			}
		}
	}
}
