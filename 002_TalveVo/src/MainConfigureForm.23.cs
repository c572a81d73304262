using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// The button caption doubles as the on/off state: each click compares it with two
		/// localized captions and flips it to the other one, so both captions must stay distinct in
		/// every language.
		/// </summary>
		private void ToggleIntegrationDevice1_Click(object sender, EventArgs e)
		{
			// An empty caption is handed to 뽜 before the comparisons. If the caption still matches
			// neither localized string afterwards, the click does nothing.
			if (string.IsNullOrEmpty(뽄뽞.Text))
			{
				뽜();
			}
			if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					// When 뼳뼳 is zero or less, the return leaves the method before the caption is
					// flipped, so the button keeps its current state.
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뽄뽃.SelectedIndex;
					// The index is stored before the device list is touched. Later lines index
					// aoLorrenexDevices through 뼳뼡.뽕뼸, which must equal selectedIndex here. A
					// SelectedIndex of -1 throws inside the try, the catch swallows it, and the
					// caption is still flipped.
					뼳뼡.뽕뼸 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						// This builds the membership string. An exact match on 뻰뼯 is replaced with
						// this integration's own token. Otherwise a different token is appended,
						// but only when this integration's token is not already present, so
						// repeated clicks never add it twice.
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼡.뽕뼸].뼓뻡 = a.eg.뻽뽝();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뽝()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뼆();
						}
					}
					else
					{
						// A null or empty string is treated like the 뻰뼯 case, and the own token
						// becomes the whole value.
						aoLorrenexDevices[뼳뼡.뽕뼸].뼓뻡 = a.eg.뻽뽝();
					}
					// These steps run in this order: enable, then 뽓, then 뼃. The flag-gated call
					// and 뼳뼡.뻾 run only after that.
					뼳뼡.EnableDeviceFunctionsForActivities();
					뼳뼡.뽓();
					뼃();
					if (뼓뻪)
					{
						뼳뼡.뻰();
					}
					뼳뼡.뻾();
				}
				catch
				{
				}
				// This line is outside the try, so the caption flips even when a step above threw
				// and the catch swallowed it.
				뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뽄뽃.SelectedIndex;
					// 뻶 runs on the device before the index is stored and before its membership
					// string is edited.
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼡.뽕뼸 = selectedIndex2;
					// Only the first matching token is removed, and in this order: the appended
					// form, then 뼜뼰, then the bare own token. The appended form must be tested
					// first; otherwise removing the bare token would leave its surrounding text
					// behind. Each match is replaced with 뼾 rather than deleted.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뼆()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뼆(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뼰()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뼰(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뽝()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뽝(), a.eg.뼾());
					}
					// After disabling, every integration whose flag is set gets its close call,
					// including this one. The list is the same for every button. Only the order of
					// a few entries differs between the methods.
					뼳뼡.DisableDeviceFunctionsForActivities();
					뼳뼡.뽓();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					// 뼃 runs after all the links are closed, so whatever it persists already
					// reflects the edited membership string.
					뼃();
					if (뼓뻪)
					{
						뼳뼡.뻰();
					}
				}
				catch
				{
				}
				뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		private void ToggleIntegrationDevice2_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뻿뻦.Text))
			{
				뽋();
			}
			if (뻿뻦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뻿뻤.SelectedIndex;
					뼳뼨.뽂뽃 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼨.뽂뽃].뼓뻡 = a.eg.뻽뽖();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뽖()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뽓();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뼨.뽂뽃].뼓뻡 = a.eg.뻽뽖();
					}
					뼳뼨.EnableDeviceFunctionsForActivities();
					뼳뼨.뽓();
					뼃();
					// 뼳뼨.뻶 runs here only when the handler was given event args. A call that
					// passes null for e skips it, while 뼳뼨.뼽 below still runs.
					if (뼓뼊)
					{
						if (e != null)
						{
							뼳뼨.뻶();
						}
					}
					뼳뼨.뼽();
				}
				catch
				{
				}
				뻿뻦.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뻿뻦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뻿뻤.SelectedIndex;
					// 뻶 runs on the device before the index is stored and before its membership
					// string is edited.
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼨.뽂뽃 = selectedIndex2;
					// The appended form is tested first, then 뼜뼧, then the bare token. Only the
					// first match is replaced.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뽓()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뽓(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뼧()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뼧(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뽖()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뽖(), a.eg.뼾());
					}
					뼳뼨.DisableDeviceFunctionsForActivities();
					뼳뼨.뽓();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					뼃();
					// Unlike the switch-on branch, this call does not check e, so it also runs for
					// programmatic calls.
					if (뼓뼊)
					{
						뼳뼨.뻶();
					}
				}
				catch
				{
				}
				뻿뻦.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		private void ToggleIntegrationDevice3_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뼞뻥.Text))
			{
				뼵();
			}
			if (뼞뻥.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뼞뼡.SelectedIndex;
					뼳뽚.뻽뻷 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뽚.뻽뻷].뼓뻡 = a.eg.뻽뽅();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뽅()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뻶();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뽚.뻽뻷].뼓뻡 = a.eg.뻽뽅();
					}
					뼳뽚.EnableDeviceFunctionsForActivities();
					뼳뽚.뽓();
					뼃();
					// 뼳뽚.뻶 is skipped when e is null. 뼳뽚.뼽 below runs either way.
					if (뼓뽆)
					{
						if (e != null)
						{
							뼳뽚.뻶();
						}
					}
					뼳뽚.뼽();
				}
				catch
				{
				}
				뼞뻥.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뼞뻥.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뼞뼡.SelectedIndex;
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뽚.뻽뻷 = selectedIndex2;
					// The appended form is tested first, then 뼜뻪, then the bare token. Only the
					// first match is replaced with 뼾.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뻶()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뻶(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뻪()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뻪(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뽅()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뽅(), a.eg.뼾());
					}
					뼳뽚.DisableDeviceFunctionsForActivities();
					뼳뽚.뽓();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					// In this method the check for this integration's own link comes right after
					// 뼳뼡, earlier than in the other handlers.
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					뼃();
					if (뼓뽆)
					{
						뼳뽚.뻶();
					}
				}
				catch
				{
				}
				뼞뻥.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		private void ToggleIntegrationDevice4_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뼋뻧.Text))
			{
				뼛();
			}
			if (뼋뻧.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뼋뻡.SelectedIndex;
					뼳뼌.뻶뽈 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼌.뻶뽈].뼓뻡 = a.eg.뻽뼠();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뼠()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뻾();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뼌.뻶뽈].뼓뻡 = a.eg.뻽뼠();
					}
					뼳뼌.EnableDeviceFunctionsForActivities();
					// This handler uses 뻧 where the others use 뽓, 뻿 or 뻽, both when enabling and
					// when disabling.
					뼳뼌.뻧();
					뼃();
					// 뼳뼌.뼋 is skipped when e is null. 뼳뼌.뼽 still runs.
					if (뼓뽎)
					{
						if (e != null)
						{
							뼳뼌.뼋();
						}
					}
					뼳뼌.뼽();
				}
				catch
				{
				}
				뼋뻧.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뼋뻧.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뼋뻡.SelectedIndex;
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼌.뻶뽈 = selectedIndex2;
					// The appended form is tested first, then 뼜뽑, then the bare token. Only the
					// first match is replaced.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뻾()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뻾(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뽑()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뽑(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뼠()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뼠(), a.eg.뼾());
					}
					뼳뼌.DisableDeviceFunctionsForActivities();
					뼳뼌.뻧();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					뼃();
					if (뼓뽎)
					{
						뼳뼌.뼋();
					}
				}
				catch
				{
				}
				뼋뻧.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		private void ToggleIntegrationDevice5_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뻿뻾.Text))
			{
				뽆();
			}
			if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뻿뻧.SelectedIndex;
					뼳뼖.뼽뼽 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼖.뼽뼽].뼓뻡 = a.eg.뻽뼄();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뼄()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뻧();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뼖.뼽뼽].뼓뻡 = a.eg.뻽뼄();
					}
					뼳뼖.EnableDeviceFunctionsForActivities();
					// This integration has no flag-gated call after 뼃. 뼳뼖.뼀 always follows the
					// save.
					뼳뼖.뻿();
					뼃();
					뼳뼖.뼀();
				}
				catch
				{
				}
				뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뻿뻧.SelectedIndex;
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼖.뼽뼽 = selectedIndex2;
					// The appended form is tested first, then 뼜뻨, then the bare token. Only the
					// first match is replaced.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뻧()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뻧(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뻨()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뻨(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뼄()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뼄(), a.eg.뼾());
					}
					뼳뼖.DisableDeviceFunctionsForActivities();
					뼳뼖.뻿();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					// Nothing runs after 뼃 here, unlike the other handlers, which follow the save
					// with a flag-gated call.
					뼃();
				}
				catch
				{
				}
				뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		private void ToggleIntegrationDevice6_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뻵뽅.Text))
			{
				뼹();
			}
			if (뻵뽅.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex = 뻵뼠.SelectedIndex;
					뼳뼻.뼞뽝 = selectedIndex;
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].뼓뻡))
					{
						if (aoLorrenexDevices[selectedIndex].뼓뻡.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼻.뼞뽝].뼓뻡 = a.eg.뻽뼑();
						}
						else if (!aoLorrenexDevices[selectedIndex].뼓뻡.Contains(a.eg.뻽뼑()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.뼓뻡 += a.eg.뻿뻡();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뼻.뼞뽝].뼓뻡 = a.eg.뻽뼑();
					}
					뼳뼻.EnableDeviceFunctionsForActivities();
					뼳뼻.뻽();
					뼃();
					// 뼳뼻.뻿 is skipped when e is null. 뼳뼻.뻰 runs either way.
					if (뼓뽋)
					{
						if (e != null)
						{
							뼳뼻.뻿();
						}
					}
					뼳뼻.뻰();
				}
				catch
				{
				}
				뻵뽅.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뻵뽅.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = 뼳뼳;
					if (num <= 0)
					{
						return;
					}
					int selectedIndex2 = 뻵뼠.SelectedIndex;
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼻.뼞뽝 = selectedIndex2;
					// The appended form is tested first, then 뼜뻫, then the bare token. Only the
					// first match is replaced.
					if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻿뻡()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻿뻡(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뼜뻫()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뼜뻫(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].뼓뻡.Contains(a.eg.뻽뼑()))
					{
						aoLorrenexDevices[selectedIndex2].뼓뻡 = aoLorrenexDevices[selectedIndex2].뼓뻡.Replace(a.eg.뻽뼑(), a.eg.뼾());
					}
					뼳뼻.DisableDeviceFunctionsForActivities();
					뼳뼻.뻽();
					if (뼳뽂.뼬뽙)
					{
						뼳뽂.뼙();
					}
					if (뼳뻻.뼙뽈)
					{
						뼳뻻.뻡();
					}
					if (뼳뻢.뼀뻢)
					{
						뼳뻢.뻡();
					}
					if (뼳뽞.뽒뼱)
					{
						뼳뽞.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (뼳뼨.뽂뼒)
					{
						뼳뼨.뻡();
					}
					if (뼳뽚.뻽뼕)
					{
						뼳뽚.뻡();
					}
					if (뼳뼌.뻶뼮)
					{
						뼳뼌.뻡();
					}
					if (뼳뼦.뽒뼾)
					{
						뼳뼦.뻶();
					}
					if (뼳뻹.뽓뻡)
					{
						뼳뻹.뻡();
					}
					if (뼳뽗.뼥뼑)
					{
						뼳뽗.뽐();
					}
					if (뼳뽁.뼅)
					{
						뼳뽁.뼽();
					}
					if (뼳뼻.뼞뼔)
					{
						뼳뼻.뼳();
					}
					if (뼳뼒.뼶)
					{
						뼳뼒.뻡();
					}
					if (뼳뼼.뽕뼢)
					{
						뼳뼼.뻡();
					}
					if (뼳뼪.뼭뻾)
					{
						뼳뼪.뻡();
					}
					if (뼳뻥.뻡뼘)
					{
						뼳뻥.뻶();
					}
					if (뼳뼈.뻽뼚)
					{
						뼳뼈.뻡();
					}
					if (뼳뼖.뻡뻴)
					{
						뼳뼖.뽒();
					}
					if (뼳뼩.뻾뼻)
					{
						뼳뼩.뻡();
					}
					if (뼳뼸.뼙뻵)
					{
						뼳뼸.뻾();
					}
					if (뼳뼚.뻶뼻)
					{
						뼳뼚.뻶();
					}
					뼃();
					// This call runs whenever 뼓뽋 is set, without the null check on e that the
					// switch-on branch uses.
					if (뼓뽋)
					{
						뼳뼻.뻿();
					}
				}
				catch
				{
				}
				뻵뽅.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}
	}
}
