/*
 * Six click handlers each switch one selected LorrenexDevice on or off for one integration field,
 * and use a control's Text as the on/off state. Each handler ties one caption control, one list
 * control and one integration object together. When the Text equals the localized a.eg.뼳뻷()
 * string, the handler stores the selected index on the integration, writes a token from a.eg into
 * aoLorrenexDevices[index].activeClients or appends one, enables device functions and runs 뼃().
 * When the Text equals the a.eg.뼳뼠() string, it replaces a token out, disables functions and runs
 * a chain of flag-gated calls across the integration fields. Either branch then sets the Text to
 * the other string, so the next click takes the opposite path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// Handles the 뽄뽞 toggle for 뼳뼡. The Text picks the branch: the a.eg.뼳뻷() string enables
		/// the device chosen in 뽄뽃, the a.eg.뼳뼠() string disables it, and any other Text makes the
		/// click do nothing.
		/// </summary>
		private void ToggleIntegrationDevice1_Click(object sender, EventArgs e)
		{
			// A null or empty Text gets 뽜() first, and the comparisons below read the Text as it
			// stands after that call.
			if (string.IsNullOrEmpty(뽄뽞.Text))
			{
				뽜();
			}
			// Both comparisons go through Localization.GetLocalizedString, so the stored caption
			// has to match the current localized string exactly for either branch to run.
			if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					// When iNumberOfLorrenexDevices is zero or less, or no light is selected, the return leaves the method
					// before the caption is flipped, so the button keeps its current state.
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뽄뽃.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뽄뽃.SelectedIndex;
					// The index is stored before the device list is touched. Later lines index
					// aoLorrenexDevices through 뼳뼡.뽕뼸, which must equal selectedIndex here.
					뼳뼡.뽕뼸 = selectedIndex;
					// Enable rules for activeClients: null or empty gets a.eg.뻽뽝(). A value equal
					// to a.eg.뻰뼯() is replaced by a.eg.뻽뽝(). Any other value gets a.eg.뻿뼆()
					// appended, unless it already contains a.eg.뻽뽝(). That check stops a second
					// enable from adding the token twice.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[뼳뼡.뽕뼸].activeClients = a.eg.뻽뽝();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뽝()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뼆();
						}
					}
					else
					{
						aoLorrenexDevices[뼳뼡.뽕뼸].activeClients = a.eg.뻽뽝();
					}
					// Device functions are enabled only after activeClients has been updated. Then
					// 뼳뼡.뽓() runs, followed by 뼃().
					뼳뼡.EnableDeviceFunctionsForActivities();
					뼳뼡.뽓();
					뼃();
					// Here 뼳뼡.뻰 depends only on 뼓뻪. This handler has no check on e, unlike the
					// next three handlers with flag-gated calls.
					if (뼓뻪)
					{
						뼳뼡.뻰();
					}
					뼳뼡.뻾();
				}
				catch
				{
				}
				// This assignment sits outside the try, so the caption is set even if the try
				// block threw and the empty catch absorbed it. Only the early return leaves the
				// caption unchanged.
				뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				// Returning here stops the second if from seeing the caption just written and
				// disabling the device in the same click.
				return;
			}
			// The disable path is reached when the caption holds the a.eg.뼳뼠() string that the
			// enable path wrote.
			if (뽄뽞.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뽄뽃.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뽄뽃.SelectedIndex;
					// The device's own 뻶() runs before the index is stored on 뼳뼡 and before
					// activeClients is edited.
					aoLorrenexDevices[selectedIndex2].뻶();
					뼳뼡.뽕뼸 = selectedIndex2;
					// Each click takes out only one of three tokens. a.eg.뻿뼆() is checked first,
					// then a.eg.뼜뼰(), then a.eg.뻽뽝(). The first one found has every occurrence
					// replaced by a.eg.뼾(). If activeClients holds none of them, it stays as it
					// is. A null activeClients makes Contains throw, the catch absorbs it, and the
					// caption still flips.
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뼆()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뼆(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뼰()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뼰(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뽝()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뽝(), a.eg.뼾());
					}
					// Functions are disabled, and 뼳뼡.뽓() runs, before the chain that follows.
					뼳뼡.DisableDeviceFunctionsForActivities();
					뼳뼡.뽓();
					// From here, each integration whose own flag is set gets one call. The checks
					// are independent, so any number of them can run in one click. 뼳뼡 itself is
					// included through 뼳뼡.뽕뼻.
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					// 뼃() runs once, after the whole chain. Then 뼳뼡.뻰 runs again, only when 뼓뻪 is
					// set.
					뼃();
					if (뼓뻪)
					{
						뼳뼡.뻰();
					}
				}
				catch
				{
				}
				// A throw anywhere in the chain still resets the caption to the enable string for
				// the next click.
				뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		/// <summary>
		/// Applies the same toggle pattern to zoomApp. It is driven by zoomButton3's Text and the
		/// 뻿뻤 selection, and the index is kept in zoomApp.뽂뽃.
		/// </summary>
		private void ToggleIntegrationDevice2_Click(object sender, EventArgs e)
		{
			// 뽋() runs when zoomButton3 has no Text yet.
			if (string.IsNullOrEmpty(zoomButton3.Text))
			{
				뽋();
			}
			if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					// Example: with iNumberOfLorrenexDevices = 2 and nothing selected
					// (SelectedIndex = -1), the handler returns here. Nothing is written, and
					// zoomButton3 keeps its caption.
					if (num <= 0 || 뻿뻤.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뻿뻤.SelectedIndex;
					// zoomApp.뽂뽃 is written before the array writes below, because they index
					// through it. It must equal selectedIndex at that point.
					zoomApp.뽂뽃 = selectedIndex;
					// The tokens here are a.eg.뻽뽖(), which is set on empty or on a.eg.뻰뼯(), and
					// a.eg.뻿뽓(), which is appended. Example: a value that already contains
					// a.eg.뻽뽖() but is not equal to a.eg.뻰뼯() is left untouched.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[zoomApp.뽂뽃].activeClients = a.eg.뻽뽖();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뽖()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뽓();
						}
					}
					else
					{
						aoLorrenexDevices[zoomApp.뽂뽃].activeClients = a.eg.뻽뽖();
					}
					// The enable sequence for this integration is
					// EnableDeviceFunctionsForActivities, then zoomApp.뽓, then 뼃().
					zoomApp.EnableDeviceFunctionsForActivities();
					zoomApp.뽓();
					뼃();
					// zoomApp.뻶 runs here only when the handler was given event args. A call that
					// passes null for e skips it, while zoomApp.뼽 below still runs.
					if (bZoomConfigurationEnabled)
					{
						if (e != null)
						{
							zoomApp.뻶();
						}
					}
					zoomApp.뼽();
				}
				catch
				{
				}
				// This runs whatever the try block threw. The return that follows keeps the
				// disable test from matching the new caption.
				zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뻿뻤.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뻿뻤.SelectedIndex;
					// As in the other disable paths, the device's 뻶() runs first. The token search
					// order is a.eg.뻿뽓(), then a.eg.뼜뼧(), then a.eg.뻽뽖().
					aoLorrenexDevices[selectedIndex2].뻶();
					zoomApp.뽂뽃 = selectedIndex2;
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뽓()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뽓(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뼧()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뼧(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뽖()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뽖(), a.eg.뼾());
					}
					zoomApp.DisableDeviceFunctionsForActivities();
					zoomApp.뽓();
					// The shared chain reaches zoomApp again through zoomApp.isMonitoring, so
					// zoomApp.뻡 can run right after zoomApp's functions were disabled.
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					뼃();
					// On this path zoomApp.뻶 depends only on bZoomConfigurationEnabled. The check
					// on e exists only on the enable path.
					if (bZoomConfigurationEnabled)
					{
						zoomApp.뻶();
					}
				}
				catch
				{
				}
				// The caption goes back to the enable string even when the chain threw partway
				// through.
				zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		/// <summary>
		/// Applies the toggle to cxcloudApp, using cxcloudPairButton's Text and the 뼞뼡 selection.
		/// The index is kept in cxcloudApp.뻽뻷.
		/// </summary>
		private void ToggleIntegrationDevice3_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(cxcloudPairButton.Text))
			{
				// 뼵() fills in an empty caption before it is compared.
				뼵();
			}
			if (cxcloudPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뼞뼡.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뼞뼡.SelectedIndex;
					// The index is stored first, because the writes to aoLorrenexDevices below
					// index through cxcloudApp.뻽뻷.
					cxcloudApp.뻽뻷 = selectedIndex;
					// This integration sets a.eg.뻽뽅() on empty or on a.eg.뻰뼯(). Otherwise it
					// appends a.eg.뻿뻶(), unless a.eg.뻽뽅() is already present.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[cxcloudApp.뻽뻷].activeClients = a.eg.뻽뽅();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뽅()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뻶();
						}
					}
					else
					{
						aoLorrenexDevices[cxcloudApp.뻽뻷].activeClients = a.eg.뻽뽅();
					}
					// The enable order is the same as in the first two handlers: functions
					// enabled, then cxcloudApp.뽓, then 뼃().
					cxcloudApp.EnableDeviceFunctionsForActivities();
					cxcloudApp.뽓();
					뼃();
					// cxcloudApp.뻶 is skipped when e is null. cxcloudApp.뼽 below runs either way.
					if (뼓뽆)
					{
						if (e != null)
						{
							cxcloudApp.뻶();
						}
					}
					cxcloudApp.뼽();
				}
				catch
				{
				}
				// The caption is set after the try whatever it threw. The return then stops the
				// disable test from matching the new caption.
				cxcloudPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (cxcloudPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뼞뼡.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뼞뼡.SelectedIndex;
					// The device's 뻶() runs first. The tokens are searched in the order a.eg.뻿뻶(),
					// then a.eg.뼜뻪(), then a.eg.뻽뽅(), and only the first match is replaced.
					aoLorrenexDevices[selectedIndex2].뻶();
					cxcloudApp.뻽뻷 = selectedIndex2;
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뻶()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뻶(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뻪()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뻪(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뽅()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뽅(), a.eg.뼾());
					}
					cxcloudApp.DisableDeviceFunctionsForActivities();
					cxcloudApp.뽓();
					// In this chain, cxcloudApp comes before zoomApp, the reverse of the other
					// handlers' order. Each call is still gated by its own flag.
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					뼃();
					// cxcloudApp.뻶 runs after 뼃() on 뼓뽆 alone, without the check on e used on the
					// enable path.
					if (뼓뽆)
					{
						cxcloudApp.뻶();
					}
				}
				catch
				{
				}
				// The caption returns to the enable string even after a swallowed exception.
				cxcloudPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		/// <summary>
		/// Applies the toggle to phubApp, using phubPairButton's Text and the 뼋뻡 selection. The
		/// index goes into phubApp.selectedDeviceIndex, and phubApp.뻧 takes the place that 뽓 has in
		/// the first three handlers.
		/// </summary>
		private void ToggleIntegrationDevice4_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(phubPairButton.Text))
			{
				// 뼛() runs when the caption is empty.
				뼛();
			}
			if (phubPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					// Zero devices or no selection returns before any state changes.
					if (num <= 0 || 뼋뻡.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뼋뻡.SelectedIndex;
					phubApp.selectedDeviceIndex = selectedIndex;
					// The tokens are a.eg.뻽뼠(), which is set on empty or on a.eg.뻰뼯(), and
					// a.eg.뻿뻾(), which is appended when a.eg.뻽뼠() is absent.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients = a.eg.뻽뼠();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뼠()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뻾();
						}
					}
					else
					{
						aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients = a.eg.뻽뼠();
					}
					// The enable order is functions enabled, then phubApp.뻧, then 뼃().
					phubApp.EnableDeviceFunctionsForActivities();
					phubApp.뻧();
					뼃();
					// phubApp.뼋 is skipped when e is null. phubApp.뼽 still runs.
					if (뼓뽎)
					{
						if (e != null)
						{
							phubApp.뼋();
						}
					}
					phubApp.뼽();
				}
				catch
				{
				}
				// The return after this assignment keeps the disable branch from running in the
				// same click.
				phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (phubPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뼋뻡.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뼋뻡.SelectedIndex;
					// The device's 뻶() runs first. The token order is a.eg.뻿뻾(), then a.eg.뼜뽑(),
					// then a.eg.뻽뼠().
					aoLorrenexDevices[selectedIndex2].뻶();
					phubApp.selectedDeviceIndex = selectedIndex2;
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뻾()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뻾(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뽑()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뽑(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뼠()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뼠(), a.eg.뼾());
					}
					phubApp.DisableDeviceFunctionsForActivities();
					phubApp.뻧();
					// This chain matches the first handler's order. phubApp is reached again
					// through phubApp.isEnabled.
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					뼃();
					// After 뼃(), phubApp.뼋 depends on 뼓뽎 only. There is no check on e here.
					if (뼓뽎)
					{
						phubApp.뼋();
					}
				}
				catch
				{
				}
				// This runs after the try, whether or not it threw.
				phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		/// <summary>
		/// Applies the toggle to ciscoFinesseApp, with 뻿뻾 as the caption control and 뻿뻧 as the
		/// selection. The index is kept in ciscoFinesseApp.뼽뼽.
		/// </summary>
		private void ToggleIntegrationDevice5_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(뻿뻾.Text))
			{
				// 뽆() runs when 뻿뻾 has no Text.
				뽆();
			}
			if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뻿뻧.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뻿뻧.SelectedIndex;
					ciscoFinesseApp.뼽뼽 = selectedIndex;
					// The tokens are a.eg.뻽뼄(), which is set on empty or on a.eg.뻰뼯(), and
					// a.eg.뻿뻧(), which is appended when a.eg.뻽뼄() is missing.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[ciscoFinesseApp.뼽뼽].activeClients = a.eg.뻽뼄();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뼄()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뻧();
						}
					}
					else
					{
						aoLorrenexDevices[ciscoFinesseApp.뼽뼽].activeClients = a.eg.뻽뼄();
					}
					ciscoFinesseApp.EnableDeviceFunctionsForActivities();
					// This integration has no flag-gated call after 뼃. ciscoFinesseApp.뼀 always follows the
					// save.
					ciscoFinesseApp.뻿();
					뼃();
					ciscoFinesseApp.뼀();
				}
				catch
				{
				}
				// The return after this stops the disable branch from matching the caption just
				// set.
				뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (뻿뻾.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뻿뻧.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뻿뻧.SelectedIndex;
					// The device's 뻶() runs first. The token order is a.eg.뻿뻧(), then a.eg.뼜뻨(),
					// then a.eg.뻽뼄().
					aoLorrenexDevices[selectedIndex2].뻶();
					ciscoFinesseApp.뼽뼽 = selectedIndex2;
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뻧()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뻧(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뻨()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뻨(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뼄()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뼄(), a.eg.뼾());
					}
					ciscoFinesseApp.DisableDeviceFunctionsForActivities();
					ciscoFinesseApp.뻿();
					// This chain moves the ciscoFinesseApp.isFinesseEnabled and flowApp.isEnabled
					// checks ahead of their place in the other handlers. So ciscoFinesseApp.뽒 runs
					// before skypeApphome.뻶 here.
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					// Only 뼃() ends this disable path. No configuration flag is checked
					// afterwards.
					뼃();
				}
				catch
				{
				}
				// The caption goes back to the enable string even if the chain threw.
				뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}

		/// <summary>
		/// Applies the toggle to ringCentralApp, with ringCentralPairButton and the 뻵뼠 selection.
		/// The index goes to ringCentralApp.selectedDeviceIndex, and ringCentralApp.뻽 follows each
		/// enable or disable call.
		/// </summary>
		private void ToggleIntegrationDevice6_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(ringCentralPairButton.Text))
			{
				// 뼹() runs when the caption is empty.
				뼹();
			}
			if (ringCentralPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뻵뼠.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex = 뻵뼠.SelectedIndex;
					ringCentralApp.selectedDeviceIndex = selectedIndex;
					// The tokens are a.eg.뻽뼑(), which is set on empty or on a.eg.뻰뼯(), and
					// a.eg.뻿뻡(), which is appended when a.eg.뻽뼑() is absent.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
					{
						if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
						{
							aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients = a.eg.뻽뼑();
						}
						else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뼑()))
						{
							LorrenexDevice obj = aoLorrenexDevices[selectedIndex];
							obj.activeClients += a.eg.뻿뻡();
						}
					}
					else
					{
						aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients = a.eg.뻽뼑();
					}
					// Functions are enabled after activeClients is updated, and then
					// ringCentralApp.뻽 and 뼃() run.
					ringCentralApp.EnableDeviceFunctionsForActivities();
					ringCentralApp.뻽();
					뼃();
					// ringCentralApp.뻿 is skipped when e is null. ringCentralApp.뻰 runs either way.
					if (bRingCentralConfigurationEnabled)
					{
						if (e != null)
						{
							ringCentralApp.뻿();
						}
					}
					ringCentralApp.뻰();
				}
				catch
				{
				}
				// The return after this keeps the same click from falling into the disable test.
				ringCentralPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
				return;
			}
			if (ringCentralPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
			{
				try
				{
					int num = iNumberOfLorrenexDevices;
					if (num <= 0 || 뻵뼠.SelectedIndex < 0)
					{
						return;
					}
					int selectedIndex2 = 뻵뼠.SelectedIndex;
					// The device's 뻶() runs first. The token order is a.eg.뻿뻡(), then a.eg.뼜뻫(),
					// then a.eg.뻽뼑(), and only the first match is replaced.
					aoLorrenexDevices[selectedIndex2].뻶();
					ringCentralApp.selectedDeviceIndex = selectedIndex2;
					if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뻡()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뻡(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뻫()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뻫(), a.eg.뼾());
					}
					else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뼑()))
					{
						aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뼑(), a.eg.뼾());
					}
					ringCentralApp.DisableDeviceFunctionsForActivities();
					ringCentralApp.뻽();
					if (skypeApp.sfbActive)
					{
						skypeApp.뼙();
					}
					if (ciscoJabberCommApp.뼙뽈)
					{
						ciscoJabberCommApp.뻡();
					}
					if (teamsApp.Enabled)
					{
						teamsApp.뻡();
					}
					if (slackApp.isLoggedIn)
					{
						slackApp.뻾();
					}
					if (뼳뼡.뽕뼻)
					{
						뼳뼡.뻶();
					}
					if (zoomApp.isMonitoring)
					{
						zoomApp.뻡();
					}
					if (cxcloudApp.bsPresenceIntegration)
					{
						cxcloudApp.뻡();
					}
					if (phubApp.isEnabled)
					{
						phubApp.뻡();
					}
					if (skypeApphome.m_bEnabled)
					{
						skypeApphome.뻶();
					}
					if (ivesApp.isEnabled)
					{
						ivesApp.뻡();
					}
					if (exchangeApp.뼥뼑)
					{
						exchangeApp.뽐();
					}
					if (broadsoftApp.뼅)
					{
						broadsoftApp.뼽();
					}
					// ringCentralApp is in the chain through its 뼞뼔 flag, so ringCentralApp.뼳 can
					// run in the same click that disabled its functions.
					if (ringCentralApp.뼞뼔)
					{
						ringCentralApp.뼳();
					}
					if (briaApp.뼶)
					{
						briaApp.뻡();
					}
					if (webexteamsApp.뽕뼢)
					{
						webexteamsApp.뻡();
					}
					if (teamsServerApp.teamsConnected)
					{
						teamsServerApp.뻡();
					}
					if (pureConnectApp.bPureConnectConnected)
					{
						pureConnectApp.뻶();
					}
					if (broadviewApp.bIsConnectedToBroadView)
					{
						broadviewApp.뻡();
					}
					if (ciscoFinesseApp.isFinesseEnabled)
					{
						ciscoFinesseApp.뽒();
					}
					if (flowApp.isEnabled)
					{
						flowApp.뻡();
					}
					if (genesysApp.bGenesysLoggedIn)
					{
						genesysApp.뻾();
					}
					if (genesysPremiumApp.isEnabled)
					{
						genesysPremiumApp.뻶();
					}
					뼃();
					// This call runs whenever bRingCentralConfigurationEnabled is set, without the null check on e that the
					// switch-on branch uses.
					if (bRingCentralConfigurationEnabled)
					{
						ringCentralApp.뻿();
					}
				}
				catch
				{
				}
				// This runs after the try, so a swallowed exception still resets the caption to
				// the enable string.
				ringCentralPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
			}
		}
	}
}
