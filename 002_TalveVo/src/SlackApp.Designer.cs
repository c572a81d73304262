using System;

namespace TalveVo
{
	public partial class SlackApp
	{
		internal void UpdateDeviceStatus()
		{
			if (뽒뼗 < 0)
			{
				return;
			}
			int num = 뽒뼗;
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Equals(a.eg.뻽뼯()) && 뽒뼱)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻾(뽒뽅);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼯()) && 뽒뼱 && 뽒뽉)
			{
				if (뽒뻷)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻾(뽒뽅);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼤(mainConfigureForm.뼳뼒.뼔);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뼓(mainConfigureForm.뼳뼈.뻽뻣);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					return;
				}
				if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
				{
					mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[num].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					return;
				}
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻾(뽒뽅);
				return;
			}
			if (!mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼯()) || !뽒뼱 || 뽒뽉 || 뽒뽅.Equals(a.eg.뼆뼆()))
			{
				return;
			}
			if (뽒뻷)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻾(뽒뽅);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼤(mainConfigureForm.뼳뼒.뼔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼤(mainConfigureForm.뼳뼒.뼔);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뻽뼢()) && mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				return;
			}
			if (mainConfigureForm.aoLorrenexDevices[num].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
			{
				mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[num].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				return;
			}
			mainConfigureForm.aoLorrenexDevices[num].뼓뽘 = true;
			mainConfigureForm.aoLorrenexDevices[num].뻾(뽒뽅);
		}
	}
}
