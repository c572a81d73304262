/*
 * Sets the light state of each configured device in mainConfigureForm.aoLorrenexDevices from the
 * current state of the source objects held by mainConfigureForm. UpdateDeviceStatus walks the
 * devices in index order and, for each one, picks at most one setter call through a long if/else
 * chain. The choice reads only shared state: bIsConnectedToBroadView, 뻽뽟, 뻽뻼 and 뻽뻣 on this class,
 * each device's activeClients, and the flags and status values on the source objects. Sources are
 * tried in a fixed order, so the earliest passing test decides the device, and a
 * SetRequestBlue(뻽뻣) call is the fallback.
 */
using System;

namespace TalveVo
{
	public partial class BroadViewApp
	{
		/// <summary>
		/// Each device is decided on its own, and nothing computed for one index carries over to
		/// the next. The method keeps no result of its own: its only effects are StatusChanged and
		/// one setter call per device that passes an outer test. A device therefore reflects a
		/// changed source flag, 뻽뽟, 뻽뻼 or 뻽뻣 only on a later call. The three outer tests split on
		/// how activeClients relates to a.eg.뻽뼢() and on 뻽뽟. Inside the last two, 뻽뻼 is checked
		/// before any source.
		/// </summary>
		internal void UpdateDeviceStatus()
		{
			// iNumberOfLorrenexDevices bounds the index into aoLorrenexDevices, so it must never exceed that array's
			// length. A device at or past iNumberOfLorrenexDevices is never visited.
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				// The exact-equality test comes before the Contains tests, so a device whose activeClients
				// equals a.eg.뻽뼢() always gets 뻽뻣 directly. That happens even when 뻽뽟 is false and
				// 뻽뻣 equals a.eg.뼆뼆(), where the Contains branches below would skip or reorder it.
				// Every device in range needs a non-null activeClients, because Equals is called on it here.
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼢())  && bIsConnectedToBroadView == true)
				{
					// Every path that updates a device sets StatusChanged to true just before its call. A new
					// branch should keep the same pair in the same order.
					mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					// This branch reads neither 뻽뻼 nor any source object. Its only test is Equals
					// against a.eg.뻽뼢() plus the connection flag, so a device here never depends
					// on how the source objects are set up.
					mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && bIsConnectedToBroadView == true && 뻽뽟 == true)
				{
					// 뻽뻼 outranks every source in this branch. When it is true, the device gets
					// the 뻽뻣 request even if a listed source would pass its test. Only when 뻽뻼 is
					// false does the chain below run.
					if (뻽뻼)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.AlarmOn == true)
					{
						// Each test needs both the source key in activeClients and the two flags on that
						// source's settings object. For example, take a device whose activeClients contains
						// the keys from 뻽뼢(), 뻽뻮() and 뻽뼎(), with 뻽뼻 false and either skypeApp flag
						// false. If skypeApphome.m_bEnabled and hasPriority are both true, it gets 뼽(skypeApphome.뽒뼚), and flowApp is never
						// looked at.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Each test calls Contains before it touches the source object, and &&
						// stops at the first false operand. So a source object such as skypeApp is
						// read only for a device whose activeClients contains that source's a.eg
						// value. A source the device does not list is never dereferenced for it.
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.IsBusy == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// briaApp and, further down, ivesApp use the generic colour setters rather
						// than a source-specific one: SetRequestRed here and SetRequestGreen
						// there. Each passes the source's own value, not 뻽뻣.
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뽂 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽗 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.broadsoftPBX == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Each source always feeds the same setter with the same field, in this
						// chain and in both chains of the 뻽뽟 false branch. Changing a source's
						// setter or argument means editing it in all three places.
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && (mainConfigureForm.ciscoJabberCommApp.뼥뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// ciscoJabberCommApp and ciscoFinesseApp use two different setters with
						// different inputs. jabberStatus goes to SetFeatherLightFromPresence, and
						// currentAgentState goes to SetFeatherLightFromStatus.
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && (mainConfigureForm.zoomApp.IsPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && (mainConfigureForm.cxcloudApp.inMeeting == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && (mainConfigureForm.phubApp.hasPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && (mainConfigureForm.teamsApp.OnCall == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && (mainConfigureForm.teamsServerApp.teamsOverride == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// teamsApp and teamsServerApp are separate sources, each with its own a.eg
						// value, flags and setter. A device that lists both is decided by teamsApp
						// whenever teamsApp.Enabled and OnCall are both true, because that test
						// comes first.
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && (mainConfigureForm.pureConnectApp.뻡뽏 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && (mainConfigureForm.slackApp.hasPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// slackApp passes presenceStatus to HandlePrimaryClientStatus. In the
						// second pass of the other branch, isPrimary takes the place of
						// hasPriority as its second flag.
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 == true && (mainConfigureForm.webexteamsApp.뽂뽕 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled == true && mainConfigureForm.ciscoFinesseApp.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bAutomatedPresence == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.hasActiveCall == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// genesysApp and genesysPremiumApp come last in the first pass. Either one
						// drives a device only when every earlier source the device lists has
						// failed its pair.
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
					}
					else
					{
						// This is reached when 뻽뻼 is false and no listed source both appears in activeClients
						// and has its two flags set. The device then falls back to 뻽뻣.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// This branch has no second pass. A device whose listed sources pass only
						// their second-pass flags falls straight through to here and gets the 뻽뻣
						// request. For example, with zoomApp.isMonitoring and zoomActive true but
						// IsPriority false, the device still gets 뻽뻣. The 뻽뽟 false branch below
						// handles the same device differently.
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(뻽뻣);
					}
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && bIsConnectedToBroadView == true && 뻽뽟 == false && !뻽뻣.Equals(a.eg.뼆뼆()))
				{
					// This path runs only when 뻽뽟 is false and 뻽뻣 differs from a.eg.뼆뼆(). A device
					// that passes none of the three outer tests is left as it was, with StatusChanged not set
					// and no call made. For example, when bIsConnectedToBroadView is false, no device in the loop
					// changes.
					if (뻽뻼)
					{
						// The 뻽뻼 rule is the same as in the 뻽뽟 true branch: when 뻽뻼 is true, no
						// source is consulted.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.AlarmOn == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// From here through the genesysPremiumApp test, the first-pass chain
						// repeats the one in the 뻽뽟 true branch test for test, in the same order
						// and with the same setters. An edit to one chain needs the same edit in
						// the other to keep the two branches in step.
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.IsBusy == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뽂 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽗 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.broadsoftPBX == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && (mainConfigureForm.ciscoJabberCommApp.뼥뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// At this point, every earlier source the device lists has failed its
						// first-pass pair. The jabber test here is still first-pass, using 뼥뽒, so
						// it outranks any second-pass test that follows, including skypeApp's.
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && (mainConfigureForm.zoomApp.IsPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && (mainConfigureForm.cxcloudApp.inMeeting == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && (mainConfigureForm.phubApp.hasPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && (mainConfigureForm.teamsApp.OnCall == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && (mainConfigureForm.teamsServerApp.teamsOverride == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && (mainConfigureForm.pureConnectApp.뻡뽏 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && (mainConfigureForm.slackApp.hasPriority == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// slackApp's first-pass pair is isLoggedIn with hasPriority. Passing it
						// here wins over slackApp's own isPrimary test further down, which then
						// never runs for this device.
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 == true && (mainConfigureForm.webexteamsApp.뽂뽕 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled == true && mainConfigureForm.ciscoFinesseApp.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.hasPriority == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bAutomatedPresence == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.hasActiveCall == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.platformStatusState == true)
					{
						// The second pass pairs each source with a different second flag (platformStatusState here
						// instead of AlarmOn). It is reached only after every first-pass pair has
						// failed, so any first-pass match outranks all second-pass ones. For
						// example, if flowApp passes its first-pass pair and skypeApp passes only sfbActive with platformStatusState,
						// the device gets 뻡(flowApp.뻾뼟), not 뻧.
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.inConference == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.뽇 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// In the second pass, order decides again. Example with 뻽뻼 false and a
						// device listing 뻽뻲() and 뻽뽖(): briaApp.bIsConnectedToBria and 뽇 are true,
						// zoomApp.isMonitoring and zoomActive are true, and IsBusy and IsPriority
						// are false. No first-pass test passes, so the bria test here wins and
						// PresenceStatusAndString goes to SetRequestRed. If zoomApp.IsPriority
						// were true instead, zoom's first-pass test would win earlier.
						mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뼦 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽠 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.cloudConnet == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// broadsoftApp still needs broadsoftConnected in this pass. Only the
						// second flag changes, from broadsoftPBX to cloudConnet.
						mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻥 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && (mainConfigureForm.ciscoJabberCommApp.뼥뼻 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && (mainConfigureForm.zoomApp.zoomActive == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && (mainConfigureForm.cxcloudApp.confluenceSetup == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && (mainConfigureForm.phubApp.isOnCall == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && (mainConfigureForm.teamsApp.뼀뽇 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && (mainConfigureForm.teamsServerApp.teamsPrimary == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// Because the first-pass teamsServerApp test has already been evaluated, a
						// pass here implies teamsConnected is true and teamsOverride is false. The
						// same holds for every source: a second-pass match means that source's
						// first-pass second flag was false.
						mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && (mainConfigureForm.pureConnectApp.뻡뼸 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && (mainConfigureForm.slackApp.isPrimary == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// slackApp reaches this isPrimary test only when its hasPriority test
						// above failed. In that case it still has to beat every earlier
						// second-pass source the device lists.
						mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 == true && (mainConfigureForm.webexteamsApp.뽂뻻 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled == true && mainConfigureForm.ciscoFinesseApp.isFinesseActive == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.isBusy == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// flowApp.isBusy replaces hasPriority in this pass. A device that lists
						// 뻽뼎() with isEnabled true and isBusy true gets SetFlowStatus(currentText)
						// here only if no earlier second-pass test passed.
						mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bGenesysSettingsChanged == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.callOnlyMode == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// genesysPremiumApp.callOnlyMode closes the second pass. A device listing
						// 뼆뻽() with neither hasActiveCall nor callOnlyMode true falls to the else
						// below.
						mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
					}
					else
					{
						mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
						// This fallback runs once both passes fail, which includes a device whose
						// activeClients contains none of the source values. Because this branch
						// ends in an unconditional else, every device that enters it gets exactly
						// one setter call.
						mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(뻽뻣);
					}
				}
			}
		}
	}
}
