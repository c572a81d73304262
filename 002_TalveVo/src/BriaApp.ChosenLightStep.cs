/*
 * Chooses one state to send to the selected entry of mainConfigureForm.aoLorrenexDevices and sends
 * it through a method on that device. ApplyStatusToDevice compares the device's activeClients with
 * keys returned by a.eg. It also reads the flags 뼶, 뽇 and 뻮, and the enable and priority flags
 * held by each app object on mainConfigureForm. Each send either passes 뼔 to 뼤 or passes one app
 * object's value to that app's own method on the device. Some combinations of flags send nothing
 * and leave StatusChanged unchanged.
 */
namespace TalveVo
{
	public partial class BriaApp
	{
		/// <summary>
		/// Makes at most one send per call. Three top-level cases are tried in order. The first is
		/// an exact match of activeClients on a.eg.뻽뻲() with 뼶 true. The second is a Contains match
		/// on that key with 뼶 and 뽇 true. The third is a Contains match with 뼶 true, 뽇 false and 뼔
		/// different from a.eg.뼆뼆(). If 뼶 is false, no case matches and nothing is sent. Nothing is
		/// sent either when activeClients does not equal the key and 뽇 is false while 뼔 equals
		/// a.eg.뼆뼆().
		/// </summary>
		internal void ApplyStatusToDevice()
		{
			// A negative index means no device is selected, so the method returns before touching
			// aoLorrenexDevices. A zero or positive value is used as an index with no upper bound
			// check, so it must be a valid index into aoLorrenexDevices.
			if (뻤 < 0) return;
			// Every later access indexes aoLorrenexDevices with this one local value. The element
			// is fetched again for each StatusChanged write and each send, not held in a local.
			var deviceIndex = 뻤;
			// An exact match on a.eg.뻽뻲() comes first. Because of that, a device whose activeClients equals
			// that value always shows 뼔 directly, and the per-app checks below never run for it.
			// The two later branches use Contains and are reached only when activeClients holds more than
			// this one value.
			if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뻲()) && 뼶)
			{
				// StatusChanged is set to true before every call that sends a state to the device. Any new
				// branch should keep this pairing and this order.
				mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
				// 뼤 receives 뼔 itself, the same call used by both 뻮 paths and both final else
				// branches.
				mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
			}
			else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && 뼶 && 뽇)
			{
				// When 뻮 is true, 뼔 is sent and every app check in this case is skipped, whatever
				// the apps' own flags are. 뻮 therefore outranks every app here.
				if (뻮)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
				{
					// Each app check has the same shape: activeClients must contain a key from
					// a.eg, and two flags on that app object must both be true. The first check in
					// this order that passes wins, so moving a branch changes which app's value
					// reaches the device when several qualify. For example, with 뻮 false, both the
					// skypeApp and slackApp keys present, and sfbActive, AlarmOn, isLoggedIn and
					// hasPriority all true, only 뻧 with skypeApp.뼬뽛 is called.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// Each app has its own send method on the device, here 뻧, unlike the 뼤 calls
					// that carry 뼔.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// skypeApphome is tested with its own key, a.eg.뻽뻮(), separate from the
					// a.eg.뻽뼔() key used for skypeApp, and it needs both m_bEnabled and
					// hasPriority.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// ringCentralApp qualifies here through 뼬뽂. In the third case's second pass it
					// qualifies through 뼬뼦 instead, with the same value 뼬뼭 sent.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// zoomApp needs IsPriority in this list. The third case's second pass matches
					// it on zoomActive instead.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// teamsApp is matched on OnCall here. Any app earlier in this list that passes
					// its check still takes precedence over teamsApp.OnCall being true.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// pureConnectApp needs bPureConnectConnected together with 뻡뽏. Its second-pass
					// check later swaps 뻡뽏 for 뻡뼸.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// The two Genesys objects come last, so they are reached only after every
					// other app on this device has failed its check.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else
				{
					// Reached when 뻮 is false and no app passed its check, including when
					// activeClients contains none of the app keys. 뼔 is sent just as it is with 뻮
					// true, so the second case always ends with exactly one send.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
			}
			else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && 뼶 && !뽇 && !뼔.Equals(a.eg.뼆뼆()))
			{
				// This case is reached only after the second one failed, so here 뽇 is false and 뼔
				// differs from a.eg.뼆뼆(). 뻮 again sends 뼔 before any app is considered.
				if (뻮)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
				{
					// The first pass below repeats the second case's checks flag for flag and in
					// the same order. An app passing here therefore gives the same result it would
					// give with 뽇 true, and the two lists must be kept in step when one of them is
					// changed.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
				{
					// A second pass starts here over the same apps in the same order, each now
					// matched with a different second flag, such as platformStatusState in place
					// of AlarmOn. It runs only after every first-pass check failed, so an app
					// passing its first-pass flag beats every app that passes only here. For
					// example, with the skypeApp and slackApp keys present, AlarmOn false,
					// platformStatusState true and slackApp.hasPriority true, the slack branch in
					// the first pass is hit first and 뻾 gets slackApp.뽒뽅.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// Both passes send the same value through the same method for a given app;
					// only the condition differs.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// skypeApphome qualifies here on inConference rather than hasPriority.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// broadsoftApp is matched on cloudConnet here, where the first pass used
					// broadsoftPBX.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// teamsApp is matched on 뼀뽇 here, where the first pass used OnCall.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// teamsServerApp is matched on teamsPrimary here, where the first pass used
					// teamsOverride.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// slackApp is matched on isPrimary here, where the first pass used
					// hasPriority.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// genesysApp is matched on bGenesysSettingsChanged here, where the first pass
					// used bAutomatedPresence.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					// genesysPremiumApp is matched on callOnlyMode here, where the first pass used
					// hasActiveCall.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
				}
				else
				{
					// Reached when 뻮 is false and neither pass found a qualifying app. Like the
					// second case, the third case therefore always ends with one send of 뼔.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
			}
		}
	}
}
