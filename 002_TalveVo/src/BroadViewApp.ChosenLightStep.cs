/*
 * Chooses one stored state value for the device at index 뻽뻺 in mainConfigureForm.aoLorrenexDevices
 * and passes it to the setter that belongs to it. ApplyDeviceStatus reads the fields
 * bIsConnectedToBroadView, 뻽뽟, 뻽뻼 and 뻽뻣. It compares the device's activeClients with keys
 * returned by a.eg and tests pairs of flags on the source objects held by mainConfigureForm. The
 * first entry that matches passes its own stored value to its own setter. Otherwise the general
 * value 뻽뻣 goes to 뼓. The method itself assigns only StatusChanged on the chosen device.
 */
using System;

namespace TalveVo
{
	public partial class BroadViewApp
	{
		/// <summary>
		/// Picks one light state for the device at index 뻽뻺 and pushes it to that device. At most
		/// one setter runs per call, and every path that runs a setter first sets StatusChanged to true. If
		/// none of the three outer conditions holds, no setter runs and StatusChanged is left as it was.
		/// </summary>
		internal void ApplyDeviceStatus()
		{
			{
				// A negative 뻽뻺 means no device is selected. Returning here keeps the index below
				// from reading aoLorrenexDevices at a negative position, which would throw.
				if (뻽뻺 < 0) return;

				// i is read once from 뻽뻺, so every access below targets the same device for the
				// whole call. Only the lower bound is checked, so 뻽뻺 must also be below the length
				// of aoLorrenexDevices when the method is called. All three outer branches require
				// bIsConnectedToBroadView, so when it is false nothing past this point runs.
				var i = 뻽뻺;

				// Exact equality is tested before the Contains branches. When activeClients is exactly
				// a.eg.뻽뼢(), the general state 뻽뻣 is shown and none of the per-app entries are
				// consulted, even if their flags are set.
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼢()) && bIsConnectedToBroadView)
				{
					// StatusChanged is set before the setter call on every path, so the setter always sees it
					// already true.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// 뼓 with 뻽뻣 is the general setter. The same call is the result when 뻽뻼 is true
					// and the fallback at the end of both chains, so every path that sends 뻽뻣 goes
					// through 뼓.
					mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && bIsConnectedToBroadView && 뻽뽟)
				{
					// This branch needs 뻽뽟 true, and unlike the branch further down it does not
					// test 뻽뻣. 뻽뻼 is checked before any per-entry key, so when it is true the
					// general state beats every matching entry. Example: activeClients contains
					// a.eg.뻽뼔(), sfbActive and AlarmOn are both true, and 뻽뻼 is true. Then 뼓(뻽뻣)
					// runs and 뻧 is never called.
					if (뻽뻼)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
					{
						// Each entry in this chain needs three things: activeClients contains that entry's
						// key from a.eg, and both of that entry's flags on its 뼳 object are true.
						// The first entry that matches wins, so the order of the chain is the
						// priority. If activeClients contains several keys, only the earliest matching entry
						// is shown. Each entry calls its own setter with its own stored value, so
						// the setter and the value must stay paired.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// First of the 21 entries in this chain, running down to the
						// genesysPremiumApp entry. Its key is a.eg.뻽뼔(), it is gated by sfbActive
						// and AlarmOn, and it sends skypeApp.뼬뽛 through 뻧.
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Reached only when the key test or one of the two flags of the entry
						// above failed. A false flag moves control to the next entry, not straight
						// to the fallback.
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Example of priority: activeClients holds this entry's key and a.eg.뻽뼔().
						// If sfbActive and AlarmOn are both true, 뻧 runs above and briaApp.뼔 is
						// not sent, even with 뼶 and 뻮 true.
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// The flags 뼞뼔 and 뼬뽂 gate this entry, while the value sent is a separate
						// member, 뼬뼭.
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
						// Each entry reads only its own object's two flags and value. Moving an
						// entry therefore changes priority only between entries whose keys are
						// present together in activeClients.
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Both isMonitoring and IsPriority must be true. Either one false lets the
						// test fall through to the cxcloudApp entry below.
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
						// phubApp is gated by isEnabled and hasPriority and sends 뻾뼆 through 뽄.
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.phubApp.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// teamsApp is tested before teamsServerApp. When both keys are present and
						// both flag pairs are true, 뻽 receives teamsApp.뼀뼷 and 뼆 is not called.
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
						// slackApp needs isLoggedIn and hasPriority. Its value 뽒뽅 goes to 뻾.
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
						// The 뼳뼡 entry follows the same rule as the others: it is gated by 뽕뼻 and
						// 뽕뼲 and sends 뽕뽋 through 뻶.
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// This entry and the next take their keys from a.eg.뼆뼾() and a.eg.뼆뻽(),
						// not from the 뻽-prefixed members used above. The match is the same
						// Contains test.
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Last entry of this chain. If it also fails, control reaches the else
						// below.
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
					}
					else
					{
						// Fallback when 뻽뽟 is true but no entry matched: 뻽뻣 is still sent, so once
						// this branch is entered exactly one setter always runs. Example:
						// activeClients holds only a.eg.뻽뼢() and 뻽뻼 is false. No per-entry key is
						// present, so 뼓(뻽뻣) runs here.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && bIsConnectedToBroadView && !뻽뽟 && !뻽뻣.Equals(a.eg.뼆뼆()))
				{
					// Reached only when 뻽뽟 is false and 뻽뻣 differs from a.eg.뼆뼆(). When 뻽뻣 equals
					// that value and 뻽뽟 is false, this branch is skipped, and because no later
					// branch exists, nothing is sent and StatusChanged is not touched.
					if (뻽뻼)
					{
						// Same override as in the branch above. With 뻽뻼 true, 뻽뻣 is sent before
						// any entry is tested.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
					{
						// From here through the genesysPremiumApp entry, the 21 entries repeat the
						// chain of the branch above, with the same keys, flags, setters and values
						// in the same order. An edit to one copy does not reach the other.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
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
						// Still the first pass. An entry here wins over every entry of the second
						// pass further down, whatever flags those entries hold.
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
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
						// The teamsServerApp entry in this first pass is gated by teamsConnected
						// and teamsOverride, just as in the branch above.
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
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// End of the first pass. Falling through means every entry failed its key
						// test or its first-pass flag pair.
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
					{
						// The second pass starts here. It walks the same 21 keys in the same order
						// and keeps each entry's first flag (sfbActive here) but replaces the
						// second flag. The setter and value are unchanged. It is reached only when
						// every first-pass entry failed.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.skypeApp.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
					{
						// Example: activeClients holds a.eg.뻽뼔() and a.eg.뻽뻮(). skypeApp has
						// sfbActive true and AlarmOn false, and skypeApphome has m_bEnabled and
						// hasPriority true. The first pass picks skypeApphome. If hasPriority were
						// false and platformStatusState true, the line above would send
						// skypeApp.뼬뽛 instead.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.skypeApphome.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// The first flag is shared by both passes, so an entry whose first flag is
						// false can fire in neither pass. Only 뻮 versus 뽇 differs here.
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.briaApp.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// The second-pass flag is 뼬뼦, but the value sent is 뼬뼭, the same one the
						// first pass would send.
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
						// broadsoftApp switches from broadsoftPBX in the first pass to cloudConnet
						// here. Both passes send 뻽뽚 through 뼞.
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.ivesApp.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// zoomApp uses zoomActive in this pass where the first pass used
						// IsPriority.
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
						// phubApp uses isOnCall here instead of hasPriority. The value 뻾뼆 is
						// unchanged.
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
						// teamsServerApp uses teamsPrimary in this pass in place of teamsOverride.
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
						// slackApp uses isPrimary in this pass in place of hasPriority.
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
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// ciscoFinesseApp uses isFinesseActive here, while the first pass used
						// hasPriority.
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.flowApp.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// genesysApp is gated in this pass by bGenesysSettingsChanged in place of
						// bAutomatedPresence.
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.genesysApp.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Last entry of the second pass. callOnlyMode takes the place of
						// hasActiveCall.
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
					}
					else
					{
						// Fallback when no entry matched in either pass: 뻽뻣 goes to 뼓, so this
						// branch, like the one above, always runs exactly one setter. A call can
						// end without any setter only when none of the three outer conditions
						// held.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
			}
		}
	}
}
