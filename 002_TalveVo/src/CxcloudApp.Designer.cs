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
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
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
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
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
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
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
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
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
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
			{
				mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
				mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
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
			mainConfigureForm.뼞뼩.Enabled = true;
			mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
			mainConfigureForm.뼞뼏.Enabled = true;
			dataGridMenu.Enabled = true;
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				dataGridConfigure.Enabled = true;
			}
			mainConfigureForm.뼞뻢.Enabled = true;
			mainConfigureForm.뼞뻥.Enabled = true;
			UpdateMatchingDevices();
			UpdateVendorPresence();
		}
	}
	#endregion
}
}
