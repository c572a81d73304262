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
		if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Equals(a.eg.뻽뽅()) && 뻽뼕)
		{
			//lets send all to every device
			mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
			mainConfigureForm.aoLorrenexDevices[index].뼋(뼆뼞);
			return;
		}
		if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && 뻽뼕 && 뼆뽕)
		{
			//lets send all to every device
			if (뼆뽒)
			{
				//send all to this device
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼋(뼆뼞);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
			{
				//set lync app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
			{
				//set jabber app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
			{
				//set broadview app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
			{
				//set Syntel to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
			{
				//set WebexTeams App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
			{
				//set AvayaSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
			{
				//set RingCentralSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
			mainConfigureForm.aoLorrenexDevices[index].뼋(뼆뼞);
			return;
		}
		if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽅()) && 뻽뼕 && !뼆뽕 && !뼆뼞.Equals(a.eg.뼆뼆()))
		{
			//lets take care of participant sends for this device
			if (뼆뽒)
			{
				//send all to this device
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼋(뼆뼞);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
			{
				//set lync app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
			{
				//set jabber app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
			{
				//set messenger app to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
			{
				//set broadview app to send
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
			{
				//set Cisco Jabber to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
			{
				//set Syntel to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
			{
				//set WebexTeams App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
			{
				//set AvayaSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
			{
				//set RingCentralSoftphone App to mute
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼤(mainConfigureForm.뼳뼒.뼔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[index].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
			{
				mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[index].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[index].뼓뽘 = true;
			mainConfigureForm.aoLorrenexDevices[index].뼋(뼆뼞);
		}
	}
	/// <summary>sends presence and text to all devices</summary>
	internal void SendToAllDevices()
	{
		//lets turn tx flag on now that we're connected
		뻽뼕 = true;
		if (!뼆뽂)
		{
			this.뼾();
		}
		뼋();
		if (mainConfigureForm.뼳뼳 > 0)
		{
			mainConfigureForm.뼞뼩.Enabled = true;
			mainConfigureForm.뼞뼡.Enabled = true;
			mainConfigureForm.뼞뼏.Enabled = true;
			뼆뼀.Enabled = true;
			if (mainConfigureForm.뼓뽆)
			{
				뼆뼭.Enabled = true;
			}
			mainConfigureForm.뼞뻢.Enabled = true;
			mainConfigureForm.뼞뻥.Enabled = true;
			뻧();
			뻡();
		}
	}
	#endregion
}
}
