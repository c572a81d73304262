/*
 * Pairs and unpairs a light chosen from a list with one integration object per button, and flips
 * each button's caption between two localized strings taken from a.eg.뼳뻷 and a.eg.뼳뼠. The caption
 * also tells each handler which way to go. All six handlers follow one pattern: the caption picks
 * the branch, the list's SelectedIndex picks the entry in aoLorrenexDevices, and that index is
 * copied into the integration object's own selected-index field before activeClients is edited.
 * Pairing puts the integration's token into activeClients and enables device functions. Unpairing
 * calls 뻶 on the entry, strips one form of the token and disables functions, then makes one
 * guarded call on each of 22 integration objects whose flag is set, followed by 뼃. Work inside
 * each try stops at the first exception, yet the caption still flips; only the early return leaves
 * it as it is.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Main configuration form for TalveVo application
    /// </summary>
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Pair/Unpair with Teams
        /// </summary>
        private void TogglePairTeams(object sender, EventArgs e)
        {
            // The caption doubles as the pair state, so an empty caption goes to 뻣 first. The
            // Equals tests below read 뼞뽆.Text again after 뻣 returns; if it then matches neither
            // localized string, the click does nothing.
            if (string.IsNullOrEmpty(뼞뽆.Text))
            {
                뻣();
            }
            // The instance string.Equals is ordinal and case-sensitive, so the caption must match
            // the localized 뼳뻷 string exactly; any other text falls through to the else-if test.
            if (뼞뽆.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // This return happens inside the try, so it also skips the caption change
                    // below. The button keeps its current text when iNumberOfLorrenexDevices is zero or negative,
                    // or when no light is selected (SelectedIndex -1).
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뽎.SelectedIndex < 0) return;
                    // Only the lower bound of the selection is checked. An index at or past the
                    // end of aoLorrenexDevices throws, and the catch below absorbs it before the
                    // caption flips.
                    int index = 뼞뽎.SelectedIndex;
                    // The index is stored before the string edits. The lines below index
                    // aoLorrenexDevices through webexteamsApp.selectedDeviceIndex as well as through index, so the two must
                    // refer to the same entry.
                    webexteamsApp.selectedDeviceIndex = index;
                    // activeClients is updated in three ways. An empty value is replaced with this
                    // application's token. A value equal to the 뻰뼯 marker is also replaced. Any
                    // other value gets the 뻿뼍 suffix appended, unless it already contains the
                    // token. Because of the Contains check, pairing twice never appends the suffix
                    // twice.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        // Equals here is exact, so the 뻰뼯 marker is replaced only when it is the
                        // whole value. A longer string that merely contains it goes to the
                        // Contains test and gets the suffix instead.
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients = a.eg.뻽뽉();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼍();
                    }
                    else
                        aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients = a.eg.뻽뽉();
                    // After the string edit the integration is switched on for this entry:
                    // EnableDeviceFunctionsForActivities, then 뽓, both on webexteamsApp, before
                    // the form's own 뼃 runs.
                    webexteamsApp.EnableDeviceFunctionsForActivities();
                    webexteamsApp.뽓();
                    뼃();
                    // This 뻶 call needs both the 뼓뼰 flag and a non-null e, so calling the handler
                    // with null event args pairs without it. 뼽 on the line after the block runs in
                    // every case that gets this far.
                    if (뼓뼰 && e != null)
                    {
                        webexteamsApp.뻶();
                    }
                    webexteamsApp.뼽();
                }
                catch { }
                // Reached whether the try completed or threw, so the caption switches to the 뼳뼠
                // string even when a call above failed partway. The next click then takes the
                // unpair branch.
                뼞뽆.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (뼞뽆.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Same guard in the unpair branch: with no devices or no selection it returns
                    // before 뻶 runs. The caption stays on the 뼳뼠 string, so the button still shows
                    // its paired state.
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뽎.SelectedIndex < 0) return;
                    int index = 뼞뽎.SelectedIndex;
                    // 뻶 on the device entry runs before any string edit. If it throws,
                    // activeClients keeps the token while the caption still flips.
                    aoLorrenexDevices[index].뻶();
                    webexteamsApp.selectedDeviceIndex = index;
                    // Only the first of the three checks that matches is replaced, and its match
                    // becomes the value from 뼾. The suffixed form 뻿뼍 is tried first, then 뼜뻸, then
                    // the bare token. If activeClients is null, Contains throws and the catch below swallows
                    // it.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼍()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼍(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뻸()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뻸(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻽뽉(), a.eg.뼾());
                    // Disabling and 뽓 come after the token is stripped, in the same order as
                    // enabling and 뽓 in the pairing branch.
                    webexteamsApp.DisableDeviceFunctionsForActivities();
                    webexteamsApp.뽓();
                    // From here each integration object is tested on its own flag and, if it is
                    // set, gets one call. There are 22 independent checks, so any mix of active
                    // integrations is handled, but an exception in one skips every later check.
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.뼙();
                    }
                    // webexteamsApp, the object just disabled above, is part of this sweep too,
                    // gated by its 뽕뼢 flag.
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.뻡();
                    }
                    if (briaApp.뼶)
                    {
                        briaApp.뻡();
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
                    if (ringCentralApp.뼞뼔)
                    {
                        ringCentralApp.뼳();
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
                    if (ciscoFinesseApp.isFinesseEnabled)
                    {
                        ciscoFinesseApp.뽒();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.뻡();
                    }
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    // 뼃 runs in both branches after the integration calls, so it sees the already
                    // updated activeClients.
                    뼃();
                    // Unlike the pairing branch, this 뻶 call tests only 뼓뼰 and not e, so it also
                    // runs when the event args are null.
                    if (뼓뼰)
                    {
                        webexteamsApp.뻶();
                    }
                }
                catch { }
                // The caption returns to the 뼳뻷 string after the try, whether or not it threw, so
                // a failed unpair still shows the unpaired state.
                뼞뽆.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Cisco
        /// </summary>
        private void TogglePairCisco(object sender, EventArgs e)
        {
            // Same flow as TogglePairTeams, but for the 뼞뼦 button, the 뼞뼻 list and the teamsServerApp object.
            // 뽟 runs first when the caption is empty.
            if (string.IsNullOrEmpty(뼞뼦.Text))
            {
                // 뽟 runs only for an empty caption. The two Equals tests then choose the branch
                // from whatever caption 뽟 leaves.
                뽟();
            }
            if (뼞뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // An early return here leaves the caption unchanged, also when no light is
                    // selected.
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뼻.SelectedIndex < 0) return;
                    // Read once and stored in teamsServerApp.selectedDeviceIndex before the edits,
                    // because the assignments below index aoLorrenexDevices through that field as
                    // well as through index.
                    int index = 뼞뼻.SelectedIndex;
                    teamsServerApp.selectedDeviceIndex = index;
                    // Same three cases as TogglePairTeams with this integration's strings. An
                    // empty value or exactly 뻰뼯 becomes 뻽뻱, and other values get 뻿뽘 appended
                    // unless they already contain 뻽뻱, so pairing again appends nothing more.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[teamsServerApp.selectedDeviceIndex].activeClients = a.eg.뻽뻱();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뽘();
                    }
                    else
                        aoLorrenexDevices[teamsServerApp.selectedDeviceIndex].activeClients = a.eg.뻽뻱();
                    // Enable, then 뽓, then the form's 뼃. teamsServerApp.뻶 runs only when 뼓뼮 is set
                    // and e is non-null, while 뼽 runs regardless.
                    teamsServerApp.EnableDeviceFunctionsForActivities();
                    teamsServerApp.뽓();
                    뼃();
                    if (뼓뼮 && e != null)
                    {
                        teamsServerApp.뻶();
                    }
                    teamsServerApp.뼽();
                }
                catch { }
                // Set after the try, so a caught exception still switches the caption to the 뼳뼠
                // string.
                뼞뼦.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (뼞뼦.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // No devices or no selection returns early, and the caption keeps the 뼳뼠
                    // string.
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뼻.SelectedIndex < 0) return;
                    int index = 뼞뼻.SelectedIndex;
                    // 뻶 on the entry comes before the string edit; if it throws, the token stays
                    // in activeClients.
                    aoLorrenexDevices[index].뻶();
                    teamsServerApp.selectedDeviceIndex = index;
                    // The first match wins: the suffixed 뻿뽘 form, then 뼜뼕, then the bare 뻽뻱, each
                    // replaced by 뼾. A null activeClients throws at this Contains and the catch
                    // takes it.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뽘()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뽘(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뼕()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뼕(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻽뻱(), a.eg.뼾());
                    // Disable and 뽓 on teamsServerApp follow the strip.
                    teamsServerApp.DisableDeviceFunctionsForActivities();
                    teamsServerApp.뽓();
                    // In this branch the first two guarded calls run in the reverse order from the
                    // Teams handler (briaApp before webexteamsApp). After that the sequence matches.
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.뼙();
                    }
                    if (briaApp.뼶)
                    {
                        briaApp.뻡();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.뻡();
                    }
                    // teamsServerApp is also in the sweep, guarded by teamsConnected, after being
                    // disabled above.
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
                    if (ringCentralApp.뼞뼔)
                    {
                        ringCentralApp.뼳();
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
                    if (ciscoFinesseApp.isFinesseEnabled)
                    {
                        ciscoFinesseApp.뽒();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.뻡();
                    }
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    뼃();
                    // Gated on 뼓뼮 alone, so a null e does not skip this call as it does in the
                    // pairing branch.
                    if (뼓뼮)
                    {
                        teamsServerApp.뻶();
                    }
                }
                catch { }
                // The caption goes back to the 뼳뻷 string after the try, also when a call above
                // threw.
                뼞뼦.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Broadview
        /// </summary>
        private void TogglePairBroadView(object sender, EventArgs e)
        {
            // Same flow for the 뼞뻩 button, the 뼞뼺 list and the pureConnectApp object, with 뽈 run when the
            // caption is empty. This handler calls 뻡 and 뻾 on pureConnectApp where the others call 뽓 and 뻶.
            if (string.IsNullOrEmpty(뼞뻩.Text))
            {
                // 뽈 runs only for an empty caption. If the caption afterwards matches neither
                // localized string, nothing else happens.
                뽈();
            }
            if (뼞뻩.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // The early return keeps the 뼳뻷 caption when there are no devices or no
                    // selection.
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뼺.SelectedIndex < 0) return;
                    int index = 뼞뼺.SelectedIndex;
                    // The index is kept in pureConnectApp.뻡뼓, and the assignments below index
                    // aoLorrenexDevices through that field as well as through index, so it must be
                    // set first.
                    pureConnectApp.뻡뼓 = index;
                    // An empty value or exactly 뻰뼯 becomes 뻽뼃. Any other value gets 뻿뼙 appended
                    // unless it already contains 뻽뼃.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[pureConnectApp.뻡뼓].activeClients = a.eg.뻽뼃();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼙();
                    }
                    else
                        aoLorrenexDevices[pureConnectApp.뻡뼓].activeClients = a.eg.뻽뼃();
                    pureConnectApp.EnableDeviceFunctionsForActivities();
                    // 뻡 follows EnableDeviceFunctionsForActivities here, in the spot where the
                    // other handlers call 뽓.
                    pureConnectApp.뻡();
                    뼃();
                    // The flag tested is bPureConnectConfigurationEnabled. With a null e, 뻾 is
                    // skipped and 뼽 still runs.
                    if (bPureConnectConfigurationEnabled && e != null)
                    {
                        pureConnectApp.뻾();
                    }
                    pureConnectApp.뼽();
                }
                catch { }
                // After the try the caption becomes the 뼳뼠 string, also after a caught exception.
                뼞뻩.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (뼞뻩.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // With no devices or no selection the unpair branch returns, and the caption
                    // stays on the 뼳뼠 string.
                    if (iNumberOfLorrenexDevices <= 0 || 뼞뼺.SelectedIndex < 0) return;
                    int index = 뼞뼺.SelectedIndex;
                    // 뻶 on the entry comes before the strip; if it throws, the token is left in
                    // activeClients.
                    aoLorrenexDevices[index].뻶();
                    pureConnectApp.뻡뼓 = index;
                    // Only the first match among 뻿뼙, 뼜뽈 and 뻽뼃 is replaced. A null activeClients throws here
                    // and is swallowed by the catch.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼙()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼙(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뽈()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뽈(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻽뼃(), a.eg.뼾());
                    pureConnectApp.DisableDeviceFunctionsForActivities();
                    // Disable, then 뻡: the same call that follows enabling in the pairing branch.
                    pureConnectApp.뻡();
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.뼙();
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
                    // pureConnectApp is the object released above, and this guarded call on it runs again,
                    // based on its own flag.
                    if (pureConnectApp.bPureConnectConnected)
                    {
                        pureConnectApp.뻶();
                    }
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.뻡();
                    }
                    if (ringCentralApp.뼞뼔)
                    {
                        ringCentralApp.뼳();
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
                    if (ciscoFinesseApp.isFinesseEnabled)
                    {
                        ciscoFinesseApp.뽒();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.뻡();
                    }
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    뼃();
                    // Only bPureConnectConfigurationEnabled gates 뻾 here; e is not tested.
                    if (bPureConnectConfigurationEnabled)
                    {
                        pureConnectApp.뻾();
                    }
                }
                catch { }
                // The caption returns to the 뼳뻷 string once the try ends, whether it threw or not.
                뼞뻩.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Bria
        /// </summary>
        private void TogglePairBria(object sender, EventArgs e)
        {
            // Same flow for the 뻿뼚 button, the 뻿뽞 list and the broadviewApp object, with 뼂 run when the
            // caption is empty.
            if (string.IsNullOrEmpty(뻿뼚.Text))
            {
                // 뼂 runs only for an empty caption, before the branch tests.
                뼂();
            }
            if (뻿뼚.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // No devices or no selection returns early, with the caption unchanged.
                    if (iNumberOfLorrenexDevices <= 0 || 뻿뽞.SelectedIndex < 0) return;
                    int index = 뻿뽞.SelectedIndex;
                    // broadviewApp.뻽뻺 receives the index first, because the assignments below
                    // index aoLorrenexDevices through it.
                    broadviewApp.뻽뻺 = index;
                    // Same token rule, with 뻽뼢 as the token and 뻿뼥 as the suffix. An empty value
                    // or exactly 뻰뼯 becomes 뻽뼢.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[broadviewApp.뻽뻺].activeClients = a.eg.뻽뼢();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼥();
                    }
                    else
                        aoLorrenexDevices[broadviewApp.뻽뻺].activeClients = a.eg.뻽뼢();
                    // Enable, 뽓, then 뼃. 뻶 needs 뼓뻦 and a non-null e, while 뼽 runs at the end in
                    // every case that gets this far.
                    broadviewApp.EnableDeviceFunctionsForActivities();
                    broadviewApp.뽓();
                    뼃();
                    if (뼓뻦 && e != null)
                    {
                        broadviewApp.뻶();
                    }
                    broadviewApp.뼽();
                }
                catch { }
                // The caption flips to the 뼳뼠 string after the try, even when an exception was
                // caught.
                뻿뼚.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (뻿뼚.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Unpair guard: it returns with the caption still on the 뼳뼠 string.
                    if (iNumberOfLorrenexDevices <= 0 || 뻿뽞.SelectedIndex < 0) return;
                    int index = 뻿뽞.SelectedIndex;
                    aoLorrenexDevices[index].뻶();
                    broadviewApp.뻽뻺 = index;
                    // The first match among 뻿뼥, 뼜뼁 and 뻽뼢 is replaced with 뼾. A null activeClients
                    // throws here and is caught.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼥()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼥(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뼁()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뼁(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻽뼢(), a.eg.뼾());
                    // Disable, then 뽓 on broadviewApp, after the strip.
                    broadviewApp.DisableDeviceFunctionsForActivities();
                    broadviewApp.뽓();
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.뼙();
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
                    // broadviewApp itself is also in the sweep, gated by bIsConnectedToBroadView.
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.뻡();
                    }
                    if (ringCentralApp.뼞뼔)
                    {
                        ringCentralApp.뼳();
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
                    if (ciscoFinesseApp.isFinesseEnabled)
                    {
                        ciscoFinesseApp.뽒();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.뻡();
                    }
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    뼃();
                    // Gated on 뼓뻦 alone, so a call with a null e still reaches it.
                    if (뼓뻦)
                    {
                        broadviewApp.뻶();
                    }
                }
                catch { }
                // The caption goes back to the 뼳뻷 string after the try.
                뻿뼚.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Genesys Cloud
        /// </summary>
        private void TogglePairGenesys(object sender, EventArgs e)
        {
            // Same flow for buttonConnectGenesys, the 뻵뼏 list and the genesysApp object, with 뼢 run when
            // the caption is empty.
            if (string.IsNullOrEmpty(buttonConnectGenesys.Text))
            {
                // 뼢 runs only when the caption is empty.
                뼢();
            }
            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // The early return keeps the 뼳뻷 caption when there are no devices or no
                    // selection.
                    if (iNumberOfLorrenexDevices <= 0 || 뻵뼏.SelectedIndex < 0) return;
                    int index = 뻵뼏.SelectedIndex;
                    // genesysApp.뽘뻱 is set first, since the assignments below index
                    // aoLorrenexDevices through it.
                    genesysApp.뽘뻱 = index;
                    // The token is 뼆뼾 and the suffix is 뻿뼤, with the same rule as the other
                    // handlers, so pairing twice appends the suffix only once.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[genesysApp.뽘뻱].activeClients = a.eg.뼆뼾();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼤();
                    }
                    else
                        aoLorrenexDevices[genesysApp.뽘뻱].activeClients = a.eg.뼆뼾();
                    genesysApp.EnableDeviceFunctionsForActivities();
                    // This integration calls 뽘 after enabling, and 뼙 at the end of the branch.
                    genesysApp.뽘();
                    뼃();
                    // 뼓뼣 gates two calls. 뻡 also needs a non-null e, but 뽄 runs whenever 뼓뼣 is
                    // set, so a call with a null e still reaches 뽄.
                    if (뼓뼣)
                    {
                        if (e != null)
                            genesysApp.뻡();
                        genesysApp.뽄();
                    }
                    genesysApp.뼙();
                }
                catch { }
                // The caption flips to the 뼳뼠 string after the try, also after a caught exception.
                buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // Returns early with the caption unchanged when there are no devices or no
                    // selection.
                    if (iNumberOfLorrenexDevices <= 0 || 뻵뼏.SelectedIndex < 0) return;
                    int index = 뻵뼏.SelectedIndex;
                    // 뻶 on the device entry runs before the strip; a throw here leaves the token
                    // in activeClients.
                    aoLorrenexDevices[index].뻶();
                    genesysApp.뽘뻱 = index;
                    // The first match among 뻿뼤, 뼜뼷 and 뼆뼾 becomes 뼾. A null activeClients throws
                    // and is caught.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼤()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼤(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뼷()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뼷(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼆뼾(), a.eg.뼾());
                    // Disable, then 뽘 on genesysApp.
                    genesysApp.DisableDeviceFunctionsForActivities();
                    genesysApp.뽘();
                    // This sweep covers the same 22 objects as the other handlers in a different
                    // order. It starts with skypeApp, ciscoJabberCommApp and teamsApp and ends
                    // with genesysApp and genesysPremiumApp.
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
                    // genesysApp, disabled above, is also in the sweep, gated by bGenesysLoggedIn.
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    뼃();
                    // With 뼓뼣 set, both 뻡 and 뽄 run here, with no test on e.
                    if (뼓뼣)
                    {
                        genesysApp.뻡();
                        genesysApp.뽄();
                    }
                }
                catch (Exception) { }
                // The caption returns to the 뼳뻷 string after the try.
                buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Genesys Cloud Premium app
        /// </summary>
        private void TogglePairGenesysPremium(object sender, EventArgs e)
        {
            // Same flow for buttonConnectGenesysPremium, the 뼜뼇 list and the genesysPremiumApp object, with 뼴 run
            // when the caption is empty.
            if (string.IsNullOrEmpty(buttonConnectGenesysPremium.Text))
            {
                // 뼴 runs only for an empty caption.
                뼴();
            }
            if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // No devices or no selection returns early, with the caption unchanged.
                    if (iNumberOfLorrenexDevices <= 0 || 뼜뼇.SelectedIndex < 0) return;
                    int index = 뼜뼇.SelectedIndex;
                    // genesysPremiumApp.뻶뻾 is set first, since the assignments below index
                    // aoLorrenexDevices through it.
                    genesysPremiumApp.뻶뻾 = index;
                    // The token is 뼆뻽 and the suffix is 뻿뽐. An empty value or exactly 뻰뼯 becomes
                    // the token, and any other value gains the suffix once.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[genesysPremiumApp.뻶뻾].activeClients = a.eg.뼆뻽();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뽐();
                    }
                    else
                        aoLorrenexDevices[genesysPremiumApp.뻶뻾].activeClients = a.eg.뼆뻽();
                    genesysPremiumApp.EnableDeviceFunctionsForActivities();
                    // Here 뼽 follows enabling, and 뼍 closes the sequence.
                    genesysPremiumApp.뼽();
                    뼃();
                    // 뻾 needs both 뼓뼗 and a non-null e; 뼍 runs either way.
                    if (뼓뼗 && e != null)
                    {
                        genesysPremiumApp.뻾();
                    }
                    genesysPremiumApp.뼍();
                }
                catch { }
                // The caption flips after the try, whether it threw or not.
                buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // The unpair guard keeps the 뼳뼠 caption.
                    if (iNumberOfLorrenexDevices <= 0 || 뼜뼇.SelectedIndex < 0) return;
                    int index = 뼜뼇.SelectedIndex;
                    // 뻶 on the entry runs before the strip, so a throw here leaves the token in
                    // place.
                    aoLorrenexDevices[index].뻶();
                    genesysPremiumApp.뻶뻾 = index;
                    // The first match among 뻿뽐, 뼜뽌 and 뼆뻽 becomes 뼾. A null activeClients throws
                    // and is caught.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뽐()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뽐(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뽌()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뽌(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼆뻽(), a.eg.뼾());
                    // Disable, then 뼽, after the strip.
                    genesysPremiumApp.DisableDeviceFunctionsForActivities();
                    genesysPremiumApp.뼽();
                    // These calls follow the same order as the Genesys handler, except that the ciscoFinesseApp
                    // call comes later.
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
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.뻡();
                    }
                    // genesysPremiumApp, disabled above, also gets its guarded 뻶 call here when
                    // isEnabled is set.
                    if (genesysPremiumApp.isEnabled)
                    {
                        genesysPremiumApp.뻶();
                    }
                    뼃();
                    // Gated on 뼓뼗 alone, so a null e does not skip this call.
                    if (뼓뼗)
                    {
                        genesysPremiumApp.뻾();
                    }
                }
                catch (Exception) { }
                // The caption goes back to the 뼳뻷 string after the try.
                buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }
    }
}
