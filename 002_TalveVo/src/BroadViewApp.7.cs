using System;

namespace TalveVo
{
	public partial class BroadViewApp
	{
		/// <summary>
		/// Picks, for each device in range, which source value to show, then picks the shared 뼳뼉.뼆뼰
		/// value the same way. The first matching test wins throughout, so the order of the else-if
		/// chains is the priority order.
		/// </summary>
		internal void 뻡()
		{
			// 뼳뼳 bounds the index into aoLorrenexDevices, so it must never exceed that array's
			// length. A device at or past 뼳뼳 is never visited.
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				// The exact-equality test comes before the Contains tests, so a device whose 뼓뻡
				// equals a.eg.뻽뼢() always gets 뻽뻣 directly. That happens even when 뻽뽟 is false and
				// 뻽뻣 equals a.eg.뼆뼆(), where the Contains branches below would skip or reorder it.
				// Every device in range needs a non-null 뼓뻡, because Equals is called on it here.
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼢())  && 뻽뼚 == true)
				{
					// Every path that updates a device sets 뼓뽘 to true just before its call. A new
					// branch should keep the same pair in the same order.
					mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
					mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && 뻽뼚 == true && 뻽뽟 == true)
				{
					// When 뻽뻼 is true, 뻽뻣 outranks every other source, whatever flags they have
					// set.
					if (뻽뻼)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뽖 == true)
					{
						// Each test needs both the source key in 뼓뻡 and the two flags on that
						// source's settings object. For example, take a device whose 뼓뻡 contains
						// the keys from 뻽뼢(), 뻽뻮() and 뻽뼎(), with 뻽뼻 false and either 뼳뽂 flag
						// false. If 뼳뼦.뽒뼾 and 뽒뻢 are both true, it gets 뼽(뼳뼦.뽒뼚), and 뼳뼩 is never
						// looked at.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뻮 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뽂 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽗 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼒 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && (mainConfigureForm.뼳뻻.뼥뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && (mainConfigureForm.뼳뼨.뽂뼹 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && (mainConfigureForm.뼳뽚.뼆뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && (mainConfigureForm.뼳뼌.뻾뻶 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && (mainConfigureForm.뼳뻢.뼀뽌 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && (mainConfigureForm.뼳뼪.뼭뽠 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && (mainConfigureForm.뼳뻥.뻡뽏 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && (mainConfigureForm.뼳뽞.뽒뻷 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 == true && (mainConfigureForm.뼳뼼.뽂뽕 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && (mainConfigureForm.뼳뼡.뽕뼲 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 == true && mainConfigureForm.뼳뼖.뼽뻤 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼛 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뽄 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뼨 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else
					{
						// This is reached when 뻽뻼 is false and no listed source both appears in 뼓뻡
						// and has its two flags set. The device then falls back to 뻽뻣.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
				else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()) && 뻽뼚 == true && 뻽뽟 == false && !뻽뻣.Equals(a.eg.뼆뼆()))
				{
					// This path runs only when 뻽뽟 is false and 뻽뻣 differs from a.eg.뼆뼆(). A device
					// that passes none of the three outer tests is left as it was, with 뼓뽘 not set
					// and no call made. For example, when 뻽뼚 is false, no device in the loop
					// changes.
					if (뻽뻼)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뽖 == true)
					{
						// This first pass repeats the chain used when 뻽뽟 is true, with the same
						// flag pairs and the same order.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뻮 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뽂 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽗 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼒 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻢 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && (mainConfigureForm.뼳뻻.뼥뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && (mainConfigureForm.뼳뼨.뽂뼹 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && (mainConfigureForm.뼳뽚.뼆뽒 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && (mainConfigureForm.뼳뼌.뻾뻶 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && (mainConfigureForm.뼳뻢.뼀뽌 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && (mainConfigureForm.뼳뼪.뼭뽠 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && (mainConfigureForm.뼳뻥.뻡뽏 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && (mainConfigureForm.뼳뽞.뽒뻷 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 == true && (mainConfigureForm.뼳뼼.뽂뽕 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && (mainConfigureForm.뼳뼡.뽕뼲 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 == true && mainConfigureForm.뼳뼖.뼽뻤 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼛 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뽄 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뼨 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔()) && mainConfigureForm.뼳뽂.뼬뽙 == true && mainConfigureForm.뼳뽂.뼬뼃 == true)
					{
						// The second pass pairs each source with a different second flag (뼬뼃 here
						// instead of 뼬뽖). It is reached only after every first-pass pair has
						// failed, so any first-pass match outranks all second-pass ones. For
						// example, if 뼳뼩 passes its first-pass pair and 뼳뽂 passes only 뼬뽙 with 뼬뼃,
						// the device gets 뻡(뼳뼩.뻾뼟), not 뻧.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻧(mainConfigureForm.뼳뽂.뼬뽛);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()) && mainConfigureForm.뼳뼦.뽒뼾 == true && mainConfigureForm.뼳뼦.뽒뼡 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼽(mainConfigureForm.뼳뼦.뽒뼚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()) && mainConfigureForm.뼳뼒.뼶 == true && mainConfigureForm.뼳뼒.뽇 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼤(mainConfigureForm.뼳뼒.뼔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼑()) && mainConfigureForm.뼳뼻.뼞뼔 == true && mainConfigureForm.뼳뼻.뼬뼦 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼍(mainConfigureForm.뼳뼻.뼬뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()) && mainConfigureForm.뼳뽗.뼥뼑 == true && mainConfigureForm.뼳뽗.뼤뽠 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽘(mainConfigureForm.뼳뽗.뼤뼦);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()) && mainConfigureForm.뼳뽁.뼅 == true && mainConfigureForm.뼳뽁.뻽뼖 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼞(mainConfigureForm.뼳뽁.뻽뽚);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()) && mainConfigureForm.뼳뻹.뽓뻡 == true && mainConfigureForm.뼳뻹.뽓뻥 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽐(mainConfigureForm.뼳뻹.뽓뼉);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼅()) && mainConfigureForm.뼳뻻.뼙뽈 == true && (mainConfigureForm.뼳뻻.뼥뼻 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼙(mainConfigureForm.뼳뻻.뼥뼬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽖()) && mainConfigureForm.뼳뼨.뽂뼒 == true && (mainConfigureForm.뼳뼨.뽂뻪 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼜(mainConfigureForm.뼳뼨.뽂뻬);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()) && mainConfigureForm.뼳뽚.뻽뼕 == true && (mainConfigureForm.뼳뽚.뼆뽕 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼋(mainConfigureForm.뼳뽚.뼆뼞);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()) && mainConfigureForm.뼳뼌.뻶뼮 == true && (mainConfigureForm.뼳뼌.뻾뻡 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽄(mainConfigureForm.뼳뼌.뻾뼆);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻷()) && mainConfigureForm.뼳뻢.뼀뻢 == true && (mainConfigureForm.뼳뻢.뼀뽇 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻽(mainConfigureForm.뼳뻢.뼀뼷);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()) && mainConfigureForm.뼳뼪.뼭뻾 == true && (mainConfigureForm.뼳뼪.뼭뽜 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼆(mainConfigureForm.뼳뼪.뼭뻲);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()) && mainConfigureForm.뼳뻥.뻡뼘 == true && (mainConfigureForm.뼳뻥.뻡뼸 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻿(mainConfigureForm.뼳뻥.뻡뽔);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()) && mainConfigureForm.뼳뽞.뽒뼱 == true && (mainConfigureForm.뼳뽞.뽒뽉 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻾(mainConfigureForm.뼳뽞.뽒뽅);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()) && mainConfigureForm.뼳뼼.뽕뼢 == true && (mainConfigureForm.뼳뼼.뽂뻻 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뽓(mainConfigureForm.뼳뼼.뽂뼭);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 == true && (mainConfigureForm.뼳뼡.뽕뻤 == true))
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻶(mainConfigureForm.뼳뼡.뽕뽋);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()) && mainConfigureForm.뼳뼖.뻡뻴 == true && mainConfigureForm.뼳뼖.뼽뽎 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼥(mainConfigureForm.뼳뼖.뼽뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()) && mainConfigureForm.뼳뼩.뻾뼻 == true && mainConfigureForm.뼳뼩.뻾뼊 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻡(mainConfigureForm.뼳뼩.뻾뼟);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뼾()) && mainConfigureForm.뼳뼸.뼙뻵 == true && mainConfigureForm.뼳뼸.뼙뼞 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻰(mainConfigureForm.뼳뼸.뼙뼜);
					}
					else if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뼆뻽()) && mainConfigureForm.뼳뼚.뻶뼻 == true && mainConfigureForm.뼳뼚.뻶뽚 == true)
					{
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뻵(mainConfigureForm.뼳뼚.뻶뽁);
					}
					else
					{
						// The same fallback applies: if neither pass matched, the device shows 뻽뻣.
						mainConfigureForm.aoLorrenexDevices[i].뼓뽘 = true;
						mainConfigureForm.aoLorrenexDevices[i].뼓(뻽뻣);
					}
				}
			}

			// The shared 뼆뼰 is chosen after the loop, from the flags alone. There is no Contains
			// test on any device's 뼓뻡 here, so the shared value can come from a source that a
			// given device does not list. The order of this chain matches the per-device chain in
			// the 뻽뽟 true branch. Reordering one without the other lets the shared value and a
			// device that lists every key end up with different sources.
			if (뻽뼚 && 뻽뽟)
			{
				if (뻽뻼)
				{
					// 뻽뻼 wins here just as it does in the per-device chain.
					mainConfigureForm.뼳뼉.뼆뼰 = 뻽뻣;
				}
				else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
				}
				else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
				}
				else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
				}
				else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
				}
				else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
				}
				else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
				}
				else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
				}
				else if (mainConfigureForm.뼳뻻.뼙뽈 && (mainConfigureForm.뼳뻻.뼥뽒))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
				}
				else if (mainConfigureForm.뼳뼨.뽂뼒 && (mainConfigureForm.뼳뼨.뽂뼹))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
				}
				else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
				}
				else if (mainConfigureForm.뼳뼌.뻶뼮 && (mainConfigureForm.뼳뼌.뻾뻶))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
				}
				else if (mainConfigureForm.뼳뻢.뼀뻢 && (mainConfigureForm.뼳뻢.뼀뽌))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
				}
				else if (mainConfigureForm.뼳뼪.뼭뻾 && (mainConfigureForm.뼳뼪.뼭뽠))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
				}
				else if (mainConfigureForm.뼳뻥.뻡뼘 && (mainConfigureForm.뼳뻥.뻡뽏))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
				}
				else if (mainConfigureForm.뼳뽞.뽒뼱 && (mainConfigureForm.뼳뽞.뽒뻷))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
				}
				else if (mainConfigureForm.뼳뼼.뽕뼢 && (mainConfigureForm.뼳뼼.뽂뽕))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
				}
				else if (mainConfigureForm.뼳뼡.뽕뼻 && (mainConfigureForm.뼳뼡.뽕뼲))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
				}
				else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
				}
				else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
				}
				else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
				}
				else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
				}
				else
				{
					// When no source has both flags set, the shared value falls back to 뻽뻣.
					mainConfigureForm.뼳뼉.뼆뼰 = 뻽뻣;
				}
			}
			else if (뻽뼚 && 뻽뽟 == false && !뻽뻣.Equals(a.eg.뼆뼆()))
			{
				// This mirrors the per-device branch for 뻽뽟 false, including its second pass. When
				// 뻽뻣 equals a.eg.뼆뼆(), or when 뻽뼚 is false, neither block runs and 뼆뼰 keeps
				// whatever it held before.
				if (뻽뻼)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = 뻽뻣;
				}
				else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뽖)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
				}
				else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뻢)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
				}
				else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뻮)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
				}
				else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뽂)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
				}
				else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽗)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
				}
				else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼒)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
				}
				else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻢)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
				}
				else if (mainConfigureForm.뼳뻻.뼙뽈 && (mainConfigureForm.뼳뻻.뼥뽒))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
				}
				else if (mainConfigureForm.뼳뼨.뽂뼒 && (mainConfigureForm.뼳뼨.뽂뼹))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
				}
				else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽒)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
				}
				else if (mainConfigureForm.뼳뼌.뻶뼮 && (mainConfigureForm.뼳뼌.뻾뻶))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
				}
				else if (mainConfigureForm.뼳뻢.뼀뻢 && (mainConfigureForm.뼳뻢.뼀뽌))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
				}
				else if (mainConfigureForm.뼳뼪.뼭뻾 && (mainConfigureForm.뼳뼪.뼭뽠))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
				}
				else if (mainConfigureForm.뼳뻥.뻡뼘 && (mainConfigureForm.뼳뻥.뻡뽏))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
				}
				else if (mainConfigureForm.뼳뽞.뽒뼱 && (mainConfigureForm.뼳뽞.뽒뻷))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
				}
				else if (mainConfigureForm.뼳뼼.뽕뼢 && (mainConfigureForm.뼳뼼.뽂뽕))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
				}
				else if (mainConfigureForm.뼳뼡.뽕뼻 && (mainConfigureForm.뼳뼡.뽕뼲))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
				}
				else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뻤)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
				}
				else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼛)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
				}
				else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뽄)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
				}
				else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뼨)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
				}
				else if (mainConfigureForm.뼳뽂.뼬뽙 && mainConfigureForm.뼳뽂.뼬뼃)
				{
					// The second pass here uses the same alternate flags, in the same order, as
					// the per-device second pass. Keep the two lists in step when adding or moving
					// a source.
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽂.뼬뽛;
				}
				else if (mainConfigureForm.뼳뼦.뽒뼾 && mainConfigureForm.뼳뼦.뽒뼡)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼦.뽒뼚;
				}
				else if (mainConfigureForm.뼳뼒.뼶 && mainConfigureForm.뼳뼒.뽇)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼒.뼔;
				}
				else if (mainConfigureForm.뼳뼻.뼞뼔 && mainConfigureForm.뼳뼻.뼬뼦)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼻.뼬뼭;
				}
				else if (mainConfigureForm.뼳뽗.뼥뼑 && mainConfigureForm.뼳뽗.뼤뽠)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽗.뼤뼦;
				}
				else if (mainConfigureForm.뼳뽁.뼅 && mainConfigureForm.뼳뽁.뻽뼖)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽁.뻽뽚;
				}
				else if (mainConfigureForm.뼳뻹.뽓뻡 && mainConfigureForm.뼳뻹.뽓뻥)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻹.뽓뼉;
				}
				else if (mainConfigureForm.뼳뻻.뼙뽈 && (mainConfigureForm.뼳뻻.뼥뼻))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻻.뼥뼬;
				}
				else if (mainConfigureForm.뼳뼨.뽂뼒 && (mainConfigureForm.뼳뼨.뽂뻪))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼨.뽂뻬;
				}
				else if (mainConfigureForm.뼳뽚.뻽뼕 && mainConfigureForm.뼳뽚.뼆뽕)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽚.뼆뼞;
				}
				else if (mainConfigureForm.뼳뼌.뻶뼮 && (mainConfigureForm.뼳뼌.뻾뻡))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼌.뻾뼆;
				}
				else if (mainConfigureForm.뼳뻢.뼀뻢 && (mainConfigureForm.뼳뻢.뼀뽇))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻢.뼀뼷;
				}
				else if (mainConfigureForm.뼳뼪.뼭뻾 && (mainConfigureForm.뼳뼪.뼭뽜))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼪.뼭뻲;
				}
				else if (mainConfigureForm.뼳뻥.뻡뼘 && (mainConfigureForm.뼳뻥.뻡뼸))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뻥.뻡뽔;
				}
				else if (mainConfigureForm.뼳뽞.뽒뼱 && (mainConfigureForm.뼳뽞.뽒뽉))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뽞.뽒뽅;
				}
				else if (mainConfigureForm.뼳뼼.뽕뼢 && (mainConfigureForm.뼳뼼.뽂뻻))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼼.뽂뼭;
				}
				else if (mainConfigureForm.뼳뼡.뽕뼻 && (mainConfigureForm.뼳뼡.뽕뻤))
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼡.뽕뽋;
				}
				else if (mainConfigureForm.뼳뼖.뻡뻴 && mainConfigureForm.뼳뼖.뼽뽎)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼖.뼽뼟;
				}
				else if (mainConfigureForm.뼳뼩.뻾뼻 && mainConfigureForm.뼳뼩.뻾뼊)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼩.뻾뼟;
				}
				else if (mainConfigureForm.뼳뼸.뼙뻵 && mainConfigureForm.뼳뼸.뼙뼞)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼸.뼙뼜;
				}
				else if (mainConfigureForm.뼳뼚.뻶뼻 && mainConfigureForm.뼳뼚.뻶뽚)
				{
					mainConfigureForm.뼳뼉.뼆뼰 = mainConfigureForm.뼳뼚.뻶뽁;
				}
				else
				{
					// This is the shared-value fallback when neither pass matched.
					mainConfigureForm.뼳뼉.뼆뼰 = 뻽뻣;
				}
			}

			// This check runs whether or not 뼆뼰 was assigned above. When 뻽뼚 is false, 뼆() still
			// runs while 뼆뼰 keeps its earlier value.
			if (mainConfigureForm.뼳뼉.뼆뼧)
			{
				mainConfigureForm.뼳뼉.뼆();
			}
		}
	}
}
