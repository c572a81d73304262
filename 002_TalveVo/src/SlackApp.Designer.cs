using System;

namespace TalveVo
{
	public partial class SlackApp
	{
		internal void UpdateDeviceStatus()
		{
			if (selectedDeviceIndex < 0)
			{
				return;
			}
			int num = selectedDeviceIndex;
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Equals(a.eg.뻽뼯()) && isLoggedIn)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].HandlePrimaryClientStatus(presenceStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼯()) && isLoggedIn && isPrimary)
			{
				if (hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].HandlePrimaryClientStatus(presenceStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetFlowStatus(mainConfigureForm.flowApp.currentText);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
				{
					mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
					mainConfigureForm.aoLorrenexDevices[num].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
					return;
				}
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].HandlePrimaryClientStatus(presenceStatus);
				return;
			}
			if (!mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼯()) || !isLoggedIn || isPrimary || presenceStatus.Equals(a.eg.뼆뼆()))
			{
				return;
			}
			if (hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].HandlePrimaryClientStatus(presenceStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFlowStatus(mainConfigureForm.flowApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetFlowStatus(mainConfigureForm.flowApp.currentText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
			{
				mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[num].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
			mainConfigureForm.aoLorrenexDevices[num].HandlePrimaryClientStatus(presenceStatus);
		}
	}
}
