namespace TalveVo
{
	public partial class BriaApp
	{
		internal void ApplyStatusToDevice()
		{
			// A negative index means no device is selected, so the method returns before touching
			// aoLorrenexDevices. A zero or positive value is used as an index with no upper bound
			// check, so it must be a valid index into aoLorrenexDevices.
			if (뻤 < 0) return;
			// The index is copied once so that every branch below works on the same device entry.
			var deviceIndex = 뻤;
			// An exact match on a.eg.뻽뻲() comes first. Because of that, a device whose 뼓뻡 equals
			// that value always shows 뼔 directly, and the per-app checks below never run for it.
			// The two later branches use Contains and are reached only when 뼓뻡 holds more than
			// this one value.
			if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Equals(a.eg.뻽뻲()) && 뼶)
			{
				// 뼓뽘 is set to true before every call that sends a state to the device. Any new
				// branch should keep this pairing and this order.
				mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
				mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
			}
			else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && 뼶 && 뽇)
			{
				// When 뻮 is set, 뼔 is shown as is and overrides every app-specific rule in this
				// block.
				if (뻮)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					// The value passed comes from that app's own settings object, not from 뼔. The
					// device may therefore show a state that the softphone did not report.
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}
				else
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
			}
			else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻲()) && 뼶 && !뽇 && !뼔.Equals(a.eg.뼆뼆()))
			{
				// As in the branch above, 뻮 being set makes 뼔 win before any app is consulted.
				if (뻮)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뻼)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼔()) &&
						mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.뼳뽂.뼬뽛);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻮()) &&
						mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.뼳뼦.뽒뼚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼢()) &&
						mainConfigureForm.뼳뼈.뻽뼚 && mainConfigureForm.뼳뼈.뻽뽟)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.뼳뼈.뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼑()) &&
						mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.뼳뼻.뼬뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽇()) &&
						mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.뼳뽗.뼤뼦);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼴()) &&
						mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.뼳뽁.뻽뽚);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽛()) &&
						mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.뼳뻹.뽓뼉);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼅()) &&
						mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.뼳뻻.뼥뼬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽖()) &&
						mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.뼳뼨.뽂뻬);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) &&
						mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.뼳뽚.뼆뼞);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼠()) &&
						mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.뼳뼌.뻾뼆);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻷()) &&
						mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.뼳뻢.뼀뼷);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뻱()) &&
						mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.뼳뼪.뼭뻲);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼃()) &&
						mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.뼳뻥.뻡뽔);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼯()) &&
						mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.뼳뽞.뽒뽅);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽉()) &&
						mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.뼳뼼.뽂뼭);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽝()) &&
						mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼄()) &&
						mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.뼳뼖.뼽뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뼎()) &&
						mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.뼳뼩.뻾뼟);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뼾()) &&
						mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.뼳뼸.뼙뼜);
				}
				else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뼆뻽()) &&
						mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.뼳뼚.뻶뽁);
				}
				else
				{
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(뼔);
				}
			}
		}
	}
}
