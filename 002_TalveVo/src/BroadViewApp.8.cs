using System;

namespace TalveVo
{
	public partial class BroadViewApp
	{
		/// <summary>
		/// Picks one light state for the device at index 뻽뻺 and pushes it to that device. At most
		/// one setter runs per call, and every path that runs a setter first sets 뼓뽘 to true. If
		/// none of the three outer conditions holds, no setter runs and 뼓뽘 is left as it was.
		/// </summary>
		internal void ApplyDeviceStatus()
		{
			{
				// A negative 뻽뻺 means no device is selected. Returning here keeps the index below
				// from reading aoLorrenexDevices at a negative position, which would throw.
				if (뻽뻺 < 0) return;

				// Taken once so every branch below addresses the same entry, even if 뻽뻺 changes
				// while this runs.
				var i = 뻽뻺;

				// Exact equality is tested before the Contains branches. When 뼓뻡 is exactly
				// a.eg.뻽뼢(), the general state 뻽뻣 is shown and none of the per-app entries are
				// consulted, even if their flags are set.
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼢()) && 뻽뼚)
				{
					// 뼓뽘 is set before the setter call on every path, so the setter always sees it
					// already true.
					mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
					// This call, 뼓(뻽뻣), is the general-state setter. The same call is also the
					// fallback at the end of both per-app chains.
					mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && 뻽뼚 && 뻽뽟)
				{
					// While 뻽뻼 holds, the general state wins over every per-app entry in this
					// branch.
					if (뻽뻼)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
					{
						// Each entry in this chain needs three things: 뼓뻡 contains that entry's
						// key from a.eg, and both of that entry's flags on its 뼳 object are true.
						// The first entry that matches wins, so the order of the chain is the
						// priority. If 뼓뻡 contains several keys, only the earliest matching entry
						// is shown. Each entry calls its own setter with its own stored value, so
						// the setter and the value must stay paired.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else
					{
						// None of the per-app entries matched, so the general state is shown.
						// Without this branch the device would keep whatever it last displayed.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && 뻽뼚 && !뻽뽟 && !뻽뻣.Equals(a.eg.뼆뼆()))
				{
					// Reached only when 뻽뽟 is false and 뻽뻣 differs from a.eg.뼆뼆(). When 뻽뻣 equals
					// that value and 뻽뽟 is false, this branch is skipped, and because no later
					// branch exists, nothing is sent and 뼓뽘 is not touched.
					if (뻽뻼)
					{
						// 뻽뻼 overrides every per-app entry here, the same as in the branch above.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
					{
						// This first pass repeats the chain from the branch above, with the same
						// keys, the same first and second flags, and the same setters. Any change
						// to an entry there has to be made here too, or the two branches will pick
						// different states for the same settings.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뽒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뼹)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻶)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽌)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽠)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뽏)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뻷)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뽕)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
					{
						// A second pass starts here. It uses the same keys, first flags, setters
						// and values as the first pass, but tests a different second flag for each
						// entry. It is reached only after every entry of the first pass has
						// failed. So for any one entry, the second flag of the first pass takes
						// priority over its second flag here. Across entries, though, a first-pass
						// match on a later entry still beats a second-pass match on an earlier
						// one.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 && mainConfigureForm.뼳뻻.뼥뼻)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 && mainConfigureForm.뼳뼨.뽂뻪)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 && mainConfigureForm.뼳뼌.뻾뻡)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 && mainConfigureForm.뼳뻢.뼀뽇)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 && mainConfigureForm.뼳뼪.뼭뽜)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 && mainConfigureForm.뼳뻥.뻡뼸)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 && mainConfigureForm.뼳뽞.뽒뽉)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 && mainConfigureForm.뼳뼼.뽂뻻)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else
					{
						// Neither pass matched, so the general state 뻽뻣 is shown. By this point it
						// is already known to differ from a.eg.뼆뼆().
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
			}
		}
	}
}
