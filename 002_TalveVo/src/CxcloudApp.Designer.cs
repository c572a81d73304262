namespace TalveVo
{
public partial class CxcloudApp
{
	#region Utility Methods
	/// <summary>sends presence and text to the selected device</summary>
	internal void SendToDevice(int deviceIndex)
	{
		if (deviceIndex < 0)
		{
			return;
		}
		int index = deviceIndex;
		if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뽅()) && bsPresenceIntegration)
		{
			//lets send all to every device
			mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
			mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(currentStatus);
			return;
		}
		if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && bsPresenceIntegration && confluenceSetup)
		{
			//lets send all to every device
			if (inMeeting)
			{
				//send all to this device
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
			{
				//set lync app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
			{
				//set jabber app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
			{
				//set broadview app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
			{
				//set Syntel to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
			{
				//set WebexTeams App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
			{
				//set AvayaSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
			{
				//set RingCentralSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
			mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(currentStatus);
			return;
		}
		if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && bsPresenceIntegration && !confluenceSetup && !currentStatus.Equals(a.eg.뼆뼆()))
		{
			//lets take care of participant sends for this device
			if (inMeeting)
			{
				//send all to this device
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
			{
				//set lync app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
			{
				//set jabber app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
			{
				//set broadview app to send
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
			{
				//set Syntel to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
			{
				//set WebexTeams App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
			{
				//set AvayaSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
			{
				//set RingCentralSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
			mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(currentStatus);
		}
	}
	/// <summary>sends presence and text to all devices</summary>
	internal void SendToAllDevices()
	{
		//lets turn tx flag on now that we're connected
		bsPresenceIntegration = true;
		if (!뼆뽂)
		{
			this.InitializeGrids();
		}
		StartHttpServer();
		if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
		{
			mainConfigureForm.cxcloudButton1.Enabled = true;
			mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
			mainConfigureForm.cxcloudButton2.Enabled = true;
			dataGridMenu.Enabled = true;
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				dataGridConfigure.Enabled = true;
			}
			mainConfigureForm.cxcloudButton3.Enabled = true;
			mainConfigureForm.cxcloudPairButton.Enabled = true;
			UpdateMatchingDevices();
			UpdateVendorPresence();
		}
	}
	#endregion
}
}
