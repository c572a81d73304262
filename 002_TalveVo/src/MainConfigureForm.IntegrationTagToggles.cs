/*
 * Six handlers on the configuration form each switch one selected entry of aoLorrenexDevices
 * between an applied and a reverted state. A button's label, compared against the localized apply
 * and no tokens, is the only record of which state is active. Each handler reads an index from its
 * own combo box, stores it on one integration object (gAvayaApp, gB5Support,
 * gBlynclightsStandalone, gPureCloudOAuth, gIcManApp or gTrimApp) and edits that entry's Alert
 * text. Apply tags the Alert, enables activity and campaign device functions, clears the form,
 * optionally posts to the headset, then makes an integration-specific post. Revert restores the
 * entry's defaults, strips the tag, disables activity functions, clears each running integration
 * object and the form, then optionally posts to the headset, and both branches finish by setting
 * the label to the other token.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Http;
using Clifton.Core.Pipes;
using Microsoft.Web.WebView2.Core;
using System.Management;
using System.Web;
using System.Net.NetworkInformation;
using System.ComponentModel.Design;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Applies or reverts the entry selected in bwuhwActivityCodes3 through gAvayaApp, keyed on
        /// the label of bwuhwChangeActivity3Button. A label equal to the localized apply token runs
        /// apply, and one equal to the localized no token runs revert. Either branch, once it
        /// finishes, writes the opposite token, so repeated clicks alternate. A label matching
        /// neither token runs no branch. Unlike the other five apply branches, this one posts to
        /// the headset without checking e, so a call with a null e still does the headset step.
        /// </summary>
        private void bwuhwPresenceHelper(object sender, EventArgs e)
        {
            // An empty label would match neither comparison, so bwuhwWhatIsThisButtonClick runs
            // first. The label is read again below, so whatever that call leaves on the button
            // picks the branch.
            if (string.IsNullOrEmpty(bwuhwChangeActivity3Button.Text))
            {
                bwuhwWhatIsThisButtonClick();
            }
            // The label is compared with the output of GetLocalizedString, not with the raw token,
            // so it matches only when it was set through the same lookup.
            if (bwuhwChangeActivity3Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // With no activities configured, or no light selected, this returns before the
                    // label is reassigned. The button keeps its current text and nothing is posted.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes3.SelectedIndex < 0)
                        return;
                    // The combo box position is used directly as an index into aoLorrenexDevices.
                    // The combo items and the device array must stay in the same order and length.
                    // Any exception is swallowed by the empty catch, and the label below still flips.
                    var intIndex = bwuhwActivityCodes3.SelectedIndex;
                    // The selection is stored on gAvayaApp first. The two assignments below that
                    // index through this field address the same entry as intIndex.
                    gAvayaApp.intActivityIndex1 = intIndex;
                    // Traced tagging: a null or empty Alert becomes
                    // BroadsoftTokens.OutboundOnlyText, and an Alert equal to
                    // BriaTokens.NoAlertText is replaced by that same token. Any other Alert gets
                    // GenesysTokens.DegradedText appended, unless it already contains
                    // BroadsoftTokens.OutboundOnlyText, in which case it is left unchanged.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        // This compares with the raw BriaTokens.NoAlertText token, not its
                        // localized form.
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gAvayaApp.intActivityIndex1].Alert = Localization.BroadsoftTokens.OutboundOnlyText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.OutboundOnlyText))
                        {
                            // The guard tests for the OutboundOnly token, not the Degraded token
                            // being appended. An Alert of X becomes X followed by DegradedText,
                            // and the revert branch's Replace later removes every occurrence of
                            // that token.
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.GenesysTokens.DegradedText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gAvayaApp.intActivityIndex1].Alert = Localization.BroadsoftTokens.OutboundOnlyText;
                    }
                    // Both device function groups are enabled here. The revert branch undoes only
                    // the activity group and enables campaigns again.
                    gAvayaApp.EnableDeviceFunctionsForActivities();
                    gAvayaApp.EnableDeviceFunctionsForCampaigns();
                    // The form is cleared after the device functions change and before anything is
                    // posted.
                    ClearOut();
                    // PostToHeadsetAsync is called without await, so this method goes on to
                    // Post2Aura without waiting on it. It runs only when blnHeadsetRedirect is
                    // set.
                    if (blnHeadsetRedirect)
                        gAvayaApp.PostToHeadsetAsync();
                    // Post2Aura is the last apply step and has no counterpart in the revert
                    // branch.
                    gAvayaApp.Post2Aura();
                }
                catch
                {
                }
                // Reached after a completed apply or after an exception absorbed by the catch. It
                // is not reached after the early return. The no token sends the next click to the
                // revert branch.
                bwuhwChangeActivity3Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwChangeActivity3Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                // Revert branch: it restores defaults, strips the apply tag, switches device
                // functions, clears running integration objects and the form, and may post to the
                // headset, with no Post2Aura.
                try
                {
                    // As in apply, no activities or no selection returns from the whole method.
                    // The label stays on the no token, so the next click lands in this branch
                    // again.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes3.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwActivityCodes3.SelectedIndex;
                    // Defaults are restored before the tag is stripped, so the Contains checks
                    // below read the Alert as RevertLorrenexDeviceToDefault leaves it.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gAvayaApp.intActivityIndex1 = intIndex;
                    // Only the first matching token is removed, tested in this order:
                    // GenesysTokens.DegradedText, BriaTokens.DegradedText,
                    // BroadsoftTokens.OutboundOnlyText. Replace substitutes GenesysTokens.NoText
                    // for every occurrence. An Alert holding both DegradedText and
                    // OutboundOnlyText loses only DegradedText. A null Alert throws here, the
                    // catch absorbs it, and the label still flips.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.GenesysTokens.DegradedText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.GenesysTokens.DegradedText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BriaTokens.DegradedText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BriaTokens.DegradedText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.OutboundOnlyText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BroadsoftTokens.OutboundOnlyText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions go off and campaign functions go on, in the same order as
                    // the two enable calls in apply.
                    gAvayaApp.DisableDeviceFunctionsForActivities();
                    gAvayaApp.EnableDeviceFunctionsForCampaigns();
                    // Each of the 22 objects below is cleared only while its blnRunning flag is
                    // set, and gAvayaApp is among them. A throw from any ClearOut skips the
                    // remaining clears, the form ClearOut and the headset post.
                    if (gKumaApp.blnRunning)
                    {
                        gKumaApp.ClearOut();
                    }
                    if (gApplicationPairGenesysApp.blnRunning)
                    {
                        gApplicationPairGenesysApp.ClearOut();
                    }
                    if (gCiscoWebApp.blnRunning)
                    {
                        gCiscoWebApp.ClearOut();
                    }
                    if (gM5.blnRunning)
                    {
                        gM5.ClearOut();
                    }
                    if (gDexApp.blnRunning)
                    {
                        gDexApp.ClearOut();
                    }
                    if (gTrimApp.blnRunning)
                    {
                        gTrimApp.ClearOut();
                    }
                    if (gDgFlashApp.blnRunning)
                    {
                        gDgFlashApp.ClearOut();
                    }
                    if (gOpenLineApp.blnRunning)
                    {
                        gOpenLineApp.ClearOut();
                    }
                    if (gSignalWire.blnRunning)
                    {
                        gSignalWire.ClearOut();
                    }
                    if (gAvayaApp.blnRunning)
                    {
                        gAvayaApp.ClearOut();
                    }
                    if (gB5Support.blnRunning)
                    {
                        gB5Support.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gCiscoJabberApp.blnRunning)
                    {
                        gCiscoJabberApp.ClearOut();
                    }
                    if (gIcManApp.blnRunning)
                    {
                        gIcManApp.ClearOut();
                    }
                    if (gZippySoft.blnRunning)
                    {
                        gZippySoft.ClearOut();
                    }
                    if (gRepeaterApp.blnRunning)
                    {
                        gRepeaterApp.ClearOut();
                    }
                    if (gLifeSizeApp.blnRunning)
                    {
                        gLifeSizeApp.ClearOut();
                    }
                    if (gFluenApp.blnRunning)
                    {
                        gFluenApp.ClearOut();
                    }
                    if (gRingCentralApp.blnRunning)
                    {
                        gRingCentralApp.ClearOut();
                    }
                    if (gBlynclightsStandalone.blnRunning)
                    {
                        gBlynclightsStandalone.ClearOut();
                    }
                    if (gGenesysApp.blnRunning)
                    {
                        gGenesysApp.ClearOut();
                    }
                    if (gGenesysPremiumApp.blnRunning)
                    {
                        gGenesysPremiumApp.ClearOut();
                    }
                    // The form is cleared only after all running objects have been cleared.
                    ClearOut();
                    // As in this handler's apply branch, e is not checked before the headset post.
                    if (blnHeadsetRedirect)
                        gAvayaApp.PostToHeadsetAsync();
                }
                catch
                {
                }
                // The apply token routes the next click back to the apply branch.
                bwuhwChangeActivity3Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }

        /// <summary>
        /// Same toggle as bwuhwPresenceHelper, driven by bwuhwChangeActivity2Button and
        /// bwuhwActivityCodes2 and routed through gB5Support. Apply tags with the HomeEmailText
        /// tokens and ends with Post2EAS. Its headset post needs both blnB5SupportHeadsetRedirect
        /// and a non-null e, so a direct call with null e skips the headset step.
        /// </summary>
        private void bwuhwCampaignHelper(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bwuhwChangeActivity2Button.Text))
            {
                // Runs only for an empty label. The label is then read again by both comparisons
                // below.
                bwuhwCampaignButtonClick();
            }
            if (bwuhwChangeActivity2Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // No activities or no selection returns from the method, and the label stays
                    // on the apply token.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes2.SelectedIndex < 0)
                        return;
                    // The combo index is used directly on aoLorrenexDevices, so the
                    // bwuhwActivityCodes2 items must line up with that array. An index past its
                    // end throws, the catch absorbs it, and the label still flips.
                    var intIndex = bwuhwActivityCodes2.SelectedIndex;
                    // The two writes below that index through gB5Support.intCampaignIndex2 address
                    // the same entry as intIndex.
                    gB5Support.intCampaignIndex2 = intIndex;
                    // Traced: a null or empty Alert, or one equal to BriaTokens.NoAlertText,
                    // becomes BroadsoftTokens.HomeEmailText. Otherwise AvayaTokens.HomeEmailText
                    // is appended, unless BroadsoftTokens.HomeEmailText already appears in the
                    // text.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gB5Support.intCampaignIndex2].Alert = Localization.BroadsoftTokens.HomeEmailText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.HomeEmailText))
                        {
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.AvayaTokens.HomeEmailText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gB5Support.intCampaignIndex2].Alert = Localization.BroadsoftTokens.HomeEmailText;
                    }
                    // Both function groups are enabled on gB5Support before the form is cleared
                    // and before either post.
                    gB5Support.EnableDeviceFunctionsForActivities();
                    gB5Support.EnableDeviceFunctionsForCampaigns();
                    ClearOut();
                    // A null e, as in a direct call, skips the headset step, but Post2EAS below
                    // still runs.
                    if (blnB5SupportHeadsetRedirect && e != null)
                        gB5Support.PostToHeadsetAsync();
                    // Post2EAS runs without a check on gB5Support.blnRunning.
                    gB5Support.Post2EAS();
                }
                catch
                {
                }
                // The no token routes the next click to the revert branch.
                bwuhwChangeActivity2Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwChangeActivity2Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                try
                {
                    // The revert guard returns early, so the label stays on the no token.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes2.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwActivityCodes2.SelectedIndex;
                    // Defaults are restored first, and the stripping below acts on the Alert as
                    // that call leaves it.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gB5Support.intCampaignIndex2 = intIndex;
                    // The first match wins, tested as AvayaTokens, then BriaTokens, then
                    // BroadsoftTokens HomeEmailText. X followed by the Avaya token becomes X
                    // followed by GenesysTokens.NoText. The Broadsoft token, set on an entry that
                    // had no alert, is removed only when the two earlier tokens are absent.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.AvayaTokens.HomeEmailText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.AvayaTokens.HomeEmailText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BriaTokens.HomeEmailText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BriaTokens.HomeEmailText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.HomeEmailText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BroadsoftTokens.HomeEmailText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions are disabled and campaign functions enabled on gB5Support
                    // before anything is cleared.
                    gB5Support.DisableDeviceFunctionsForActivities();
                    gB5Support.EnableDeviceFunctionsForCampaigns();
                    // Clears the same 22 objects as the other revert branches, in a different
                    // order and each only while running. gB5Support is among them.
                    if (gKumaApp.blnRunning)
                    {
                        gKumaApp.ClearOut();
                    }
                    if (gApplicationPairGenesysApp.blnRunning)
                    {
                        gApplicationPairGenesysApp.ClearOut();
                    }
                    if (gCiscoWebApp.blnRunning)
                    {
                        gCiscoWebApp.ClearOut();
                    }
                    if (gM5.blnRunning)
                    {
                        gM5.ClearOut();
                    }
                    if (gDexApp.blnRunning)
                    {
                        gDexApp.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gDgFlashApp.blnRunning)
                    {
                        gDgFlashApp.ClearOut();
                    }
                    if (gOpenLineApp.blnRunning)
                    {
                        gOpenLineApp.ClearOut();
                    }
                    if (gSignalWire.blnRunning)
                    {
                        gSignalWire.ClearOut();
                    }
                    if (gAvayaApp.blnRunning)
                    {
                        gAvayaApp.ClearOut();
                    }
                    if (gTrimApp.blnRunning)
                    {
                        gTrimApp.ClearOut();
                    }
                    if (gB5Support.blnRunning)
                    {
                        gB5Support.ClearOut();
                    }
                    if (gCiscoJabberApp.blnRunning)
                    {
                        gCiscoJabberApp.ClearOut();
                    }
                    if (gIcManApp.blnRunning)
                    {
                        gIcManApp.ClearOut();
                    }
                    if (gZippySoft.blnRunning)
                    {
                        gZippySoft.ClearOut();
                    }
                    if (gRepeaterApp.blnRunning)
                    {
                        gRepeaterApp.ClearOut();
                    }
                    if (gLifeSizeApp.blnRunning)
                    {
                        gLifeSizeApp.ClearOut();
                    }
                    if (gFluenApp.blnRunning)
                    {
                        gFluenApp.ClearOut();
                    }
                    if (gRingCentralApp.blnRunning)
                    {
                        gRingCentralApp.ClearOut();
                    }
                    if (gGenesysApp.blnRunning)
                    {
                        gGenesysApp.ClearOut();
                    }
                    if (gBlynclightsStandalone.blnRunning)
                    {
                        gBlynclightsStandalone.ClearOut();
                    }
                    if (gGenesysPremiumApp.blnRunning)
                    {
                        gGenesysPremiumApp.ClearOut();
                    }
                    // The form's ClearOut follows the object clears.
                    ClearOut();
                    // Unlike apply, revert posts to the headset whenever
                    // blnB5SupportHeadsetRedirect is set, with no check on e.
                    if (blnB5SupportHeadsetRedirect)
                        gB5Support.PostToHeadsetAsync();
                }
                catch
                {
                }
                // The apply token routes the next click back to apply.
                bwuhwChangeActivity2Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }

        /// <summary>
        /// Same toggle for bwuhwMyCallStatusButton and bwuhwMyCallStatusComboBox, routed through
        /// gBlynclightsStandalone. The tag is BroadsoftTokens.TwilioText on a fresh entry, and
        /// CounterpathTokens.TwilioText is appended otherwise. Apply ends with PostToBlynclights,
        /// and its headset step requires a non-null e.
        /// </summary>
        private void bwuhwDepartmentHelper(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bwuhwMyCallStatusButton.Text))
            {
                // bwuhwDirectoryInformationButtonClick runs only for an empty label, before the
                // label is compared.
                bwuhwDirectoryInformationButtonClick();
            }
            if (bwuhwMyCallStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // No activities or no selection exits before the label is reassigned.
                    if (gintNumberOfActivities <= 0 || bwuhwMyCallStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyCallStatusComboBox.SelectedIndex;
                    // gBlynclightsStandalone.intDepartmentIndex now holds the selection, and the
                    // two direct assignments below use it as their index.
                    gBlynclightsStandalone.intDepartmentIndex = intIndex;
                    // Traced: a null, empty or BriaTokens.NoAlertText Alert becomes
                    // BroadsoftTokens.TwilioText. Any other text gets CounterpathTokens.TwilioText
                    // appended, unless the Broadsoft token is already present.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gBlynclightsStandalone.intDepartmentIndex].Alert = Localization.BroadsoftTokens.TwilioText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.TwilioText))
                        {
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.CounterpathTokens.TwilioText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gBlynclightsStandalone.intDepartmentIndex].Alert = Localization.BroadsoftTokens.TwilioText;
                    }
                    // Both function groups are enabled before the form clear and the posts.
                    gBlynclightsStandalone.EnableDeviceFunctionsForActivities();
                    gBlynclightsStandalone.EnableDeviceFunctionsForCampaigns();
                    ClearOut();
                    // The headset step needs both blnBlynclightsHeadsetRedirect and a non-null e.
                    if (blnBlynclightsHeadsetRedirect && e != null)
                        gBlynclightsStandalone.PostToHeadsetAsync();
                    // PostToBlynclights is the final apply step and is skipped if anything above
                    // throws.
                    gBlynclightsStandalone.PostToBlynclights();
                }
                catch
                {
                }
                // The no token routes the next click to revert.
                bwuhwMyCallStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwMyCallStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                try
                {
                    // The early return keeps the no token on the label.
                    if (gintNumberOfActivities <= 0 || bwuhwMyCallStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyCallStatusComboBox.SelectedIndex;
                    // Defaults are restored before the tag is stripped.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gBlynclightsStandalone.intDepartmentIndex = intIndex;
                    // Removal order: CounterpathTokens, then BriaTokens, then BroadsoftTokens
                    // TwilioText, and only the first present token is replaced with
                    // GenesysTokens.NoText. X followed by the Counterpath token becomes X followed
                    // by NoText.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.CounterpathTokens.TwilioText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.CounterpathTokens.TwilioText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BriaTokens.TwilioText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BriaTokens.TwilioText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BroadsoftTokens.TwilioText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BroadsoftTokens.TwilioText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions are disabled and campaign functions enabled on
                    // gBlynclightsStandalone.
                    gBlynclightsStandalone.DisableDeviceFunctionsForActivities();
                    gBlynclightsStandalone.EnableDeviceFunctionsForCampaigns();
                    // Each object in this run is cleared only while its blnRunning flag is set,
                    // and gBlynclightsStandalone itself is included.
                    if (gKumaApp.blnRunning)
                    {
                        gKumaApp.ClearOut();
                    }
                    if (gApplicationPairGenesysApp.blnRunning)
                    {
                        gApplicationPairGenesysApp.ClearOut();
                    }
                    if (gCiscoWebApp.blnRunning)
                    {
                        gCiscoWebApp.ClearOut();
                    }
                    if (gM5.blnRunning)
                    {
                        gM5.ClearOut();
                    }
                    if (gDexApp.blnRunning)
                    {
                        gDexApp.ClearOut();
                    }
                    if (gBlynclightsStandalone.blnRunning)
                    {
                        gBlynclightsStandalone.ClearOut();
                    }
                    if (gTrimApp.blnRunning)
                    {
                        gTrimApp.ClearOut();
                    }
                    if (gDgFlashApp.blnRunning)
                    {
                        gDgFlashApp.ClearOut();
                    }
                    if (gOpenLineApp.blnRunning)
                    {
                        gOpenLineApp.ClearOut();
                    }
                    if (gSignalWire.blnRunning)
                    {
                        gSignalWire.ClearOut();
                    }
                    if (gRingCentralApp.blnRunning)
                    {
                        gRingCentralApp.ClearOut();
                    }
                    if (gAvayaApp.blnRunning)
                    {
                        gAvayaApp.ClearOut();
                    }
                    if (gB5Support.blnRunning)
                    {
                        gB5Support.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gCiscoJabberApp.blnRunning)
                    {
                        gCiscoJabberApp.ClearOut();
                    }
                    if (gIcManApp.blnRunning)
                    {
                        gIcManApp.ClearOut();
                    }
                    if (gZippySoft.blnRunning)
                    {
                        gZippySoft.ClearOut();
                    }
                    if (gRepeaterApp.blnRunning)
                    {
                        gRepeaterApp.ClearOut();
                    }
                    if (gLifeSizeApp.blnRunning)
                    {
                        gLifeSizeApp.ClearOut();
                    }
                    if (gFluenApp.blnRunning)
                    {
                        gFluenApp.ClearOut();
                    }
                    if (gGenesysApp.blnRunning)
                    {
                        gGenesysApp.ClearOut();
                    }
                    if (gGenesysPremiumApp.blnRunning)
                    {
                        gGenesysPremiumApp.ClearOut();
                    }
                    // The form is cleared after the running objects.
                    ClearOut();
                    // The revert branch does not check e before the headset post.
                    if (blnBlynclightsHeadsetRedirect)
                        gBlynclightsStandalone.PostToHeadsetAsync();
                }
                catch
                {
                }
                // The apply token routes the next click back to apply.
                bwuhwMyCallStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }

        /// <summary>
        /// Same toggle for bwuhwMyPhoneStatusButton and bwuhwMyPhoneStatusComboBox, routed through
        /// gPureCloudOAuth. A fresh entry gets AvayaTokens.OutboundOnlyText, and other text gets
        /// GenesysTokens.IdiotText appended. Apply ends with PostToGenesysDevice.
        /// </summary>
        private void bwuhwChannelHelper(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bwuhwMyPhoneStatusButton.Text))
            {
                // bwuhwShowButtonsButtonClick runs only when the label is empty, and the label is
                // read again afterwards.
                bwuhwShowButtonsButtonClick();
            }
            if (bwuhwMyPhoneStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // No activities or no selection leaves through the return, and the label is
                    // not changed.
                    if (gintNumberOfActivities <= 0 || bwuhwMyPhoneStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyPhoneStatusComboBox.SelectedIndex;
                    // gPureCloudOAuth.intChannelIndex holds the same value as intIndex for the two
                    // assignments below.
                    gPureCloudOAuth.intChannelIndex = intIndex;
                    // Traced: null, empty or BriaTokens.NoAlertText becomes
                    // AvayaTokens.OutboundOnlyText. Other text gets GenesysTokens.IdiotText
                    // appended, unless the Avaya OutboundOnly token is already in it.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gPureCloudOAuth.intChannelIndex].Alert = Localization.AvayaTokens.OutboundOnlyText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.AvayaTokens.OutboundOnlyText))
                        {
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.GenesysTokens.IdiotText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gPureCloudOAuth.intChannelIndex].Alert = Localization.AvayaTokens.OutboundOnlyText;
                    }
                    // Both function groups are enabled on gPureCloudOAuth.
                    gPureCloudOAuth.EnableDeviceFunctionsForActivities();
                    gPureCloudOAuth.EnableDeviceFunctionsForCampaigns();
                    ClearOut();
                    // A null e skips only the headset step, and PostToGenesysDevice still runs.
                    if (blnPureCloudHeadsetRedirect && e != null)
                        gPureCloudOAuth.PostToHeadsetAsync();
                    // The last apply step, reached only when nothing above has thrown.
                    gPureCloudOAuth.PostToGenesysDevice();
                }
                catch
                {
                }
                // The no token routes the next click to revert.
                bwuhwMyPhoneStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwMyPhoneStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                try
                {
                    // The early return leaves the label on the no token.
                    if (gintNumberOfActivities <= 0 || bwuhwMyPhoneStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyPhoneStatusComboBox.SelectedIndex;
                    // Defaults are restored first, then the tag is stripped from whatever Alert
                    // remains.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gPureCloudOAuth.intChannelIndex = intIndex;
                    // Removal order: GenesysTokens.IdiotText, then BriaTokens.OutboundOnlyText,
                    // then AvayaTokens.OutboundOnlyText, with the first match replaced by
                    // GenesysTokens.NoText. An Alert equal to the Avaya token alone is affected
                    // only by the third test.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.GenesysTokens.IdiotText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.GenesysTokens.IdiotText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.BriaTokens.OutboundOnlyText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.BriaTokens.OutboundOnlyText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.AvayaTokens.OutboundOnlyText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.AvayaTokens.OutboundOnlyText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions are disabled and campaign functions enabled on
                    // gPureCloudOAuth.
                    gPureCloudOAuth.DisableDeviceFunctionsForActivities();
                    gPureCloudOAuth.EnableDeviceFunctionsForCampaigns();
                    // The 22 objects are each cleared only while running, gPureCloudOAuth
                    // included.
                    if (gKumaApp.blnRunning)
                    {
                        gKumaApp.ClearOut();
                    }
                    if (gApplicationPairGenesysApp.blnRunning)
                    {
                        gApplicationPairGenesysApp.ClearOut();
                    }
                    if (gCiscoWebApp.blnRunning)
                    {
                        gCiscoWebApp.ClearOut();
                    }
                    if (gM5.blnRunning)
                    {
                        gM5.ClearOut();
                    }
                    if (gDexApp.blnRunning)
                    {
                        gDexApp.ClearOut();
                    }
                    if (gB5Support.blnRunning)
                    {
                        gB5Support.ClearOut();
                    }
                    if (gDgFlashApp.blnRunning)
                    {
                        gDgFlashApp.ClearOut();
                    }
                    if (gOpenLineApp.blnRunning)
                    {
                        gOpenLineApp.ClearOut();
                    }
                    if (gSignalWire.blnRunning)
                    {
                        gSignalWire.ClearOut();
                    }
                    if (gAvayaApp.blnRunning)
                    {
                        gAvayaApp.ClearOut();
                    }
                    if (gTrimApp.blnRunning)
                    {
                        gTrimApp.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gCiscoJabberApp.blnRunning)
                    {
                        gCiscoJabberApp.ClearOut();
                    }
                    if (gIcManApp.blnRunning)
                    {
                        gIcManApp.ClearOut();
                    }
                    if (gZippySoft.blnRunning)
                    {
                        gZippySoft.ClearOut();
                    }
                    if (gRepeaterApp.blnRunning)
                    {
                        gRepeaterApp.ClearOut();
                    }
                    if (gLifeSizeApp.blnRunning)
                    {
                        gLifeSizeApp.ClearOut();
                    }
                    if (gFluenApp.blnRunning)
                    {
                        gFluenApp.ClearOut();
                    }
                    if (gRingCentralApp.blnRunning)
                    {
                        gRingCentralApp.ClearOut();
                    }
                    if (gGenesysApp.blnRunning)
                    {
                        gGenesysApp.ClearOut();
                    }
                    if (gBlynclightsStandalone.blnRunning)
                    {
                        gBlynclightsStandalone.ClearOut();
                    }
                    if (gGenesysPremiumApp.blnRunning)
                    {
                        gGenesysPremiumApp.ClearOut();
                    }
                    // The form's own clear comes after the object clears.
                    ClearOut();
                    // No check on e in revert.
                    if (blnPureCloudHeadsetRedirect)
                        gPureCloudOAuth.PostToHeadsetAsync();
                }
                catch
                {
                }
                // The apply token routes the next click back to apply.
                bwuhwMyPhoneStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }
        
        /// <summary>
        /// Same toggle for bwuhwChangeActivity1Button and bwuhwActivityCodes1, routed through
        /// gIcManApp. A fresh entry gets CiscoTokens.OutboundOnlyText, and other text gets
        /// AvayaTokens.DegradedText appended. Apply ends with PostIcManHomeOffice, and its headset
        /// post needs a non-null e.
        /// </summary>
        private void bwuhwManageActivitiesButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bwuhwChangeActivity1Button.Text))
            {
                // bwuhwIcManButtonClick runs only for an empty label, before either comparison.
                bwuhwIcManButtonClick();
            }
            if (bwuhwChangeActivity1Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // No activities or no selection returns before the label is touched.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes1.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwActivityCodes1.SelectedIndex;
                    // gIcManApp.intCategoryIndex1 equals intIndex for the two assignments below.
                    gIcManApp.intCategoryIndex1 = intIndex;
                    // Traced: null, empty or BriaTokens.NoAlertText becomes
                    // CiscoTokens.OutboundOnlyText. Other text gets AvayaTokens.DegradedText
                    // appended, unless the Cisco OutboundOnly token is already present.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gIcManApp.intCategoryIndex1].Alert = Localization.CiscoTokens.OutboundOnlyText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.CiscoTokens.OutboundOnlyText))
                        {
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.AvayaTokens.DegradedText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gIcManApp.intCategoryIndex1].Alert = Localization.CiscoTokens.OutboundOnlyText;
                    }
                    // Both function groups are enabled on gIcManApp.
                    gIcManApp.EnableDeviceFunctionsForActivities();
                    gIcManApp.EnableDeviceFunctionsForCampaigns();
                    ClearOut();
                    // A null e skips the headset step only.
                    if (blnIcManHeadsetRedirect && e != null)
                        gIcManApp.PostToHeadsetAsync();
                    // PostIcManHomeOffice is the final apply step.
                    gIcManApp.PostIcManHomeOffice();
                }
                catch
                {

                }
                // The no token routes the next click to revert.
                bwuhwChangeActivity1Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwChangeActivity1Button.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                try
                {
                    // The early return leaves the no token on the label.
                    if (gintNumberOfActivities <= 0 || bwuhwActivityCodes1.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwActivityCodes1.SelectedIndex;
                    // Defaults are restored before the tag is removed.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gIcManApp.intCategoryIndex1 = intIndex;
                    // Removal order: AvayaTokens.DegradedText, then CiscoTokens.DegradedText, then
                    // CiscoTokens.OutboundOnlyText, with the first match replaced by
                    // GenesysTokens.NoText. X followed by the Avaya Degraded token becomes X
                    // followed by NoText.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.AvayaTokens.DegradedText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.AvayaTokens.DegradedText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.CiscoTokens.DegradedText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.CiscoTokens.DegradedText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.CiscoTokens.OutboundOnlyText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.CiscoTokens.OutboundOnlyText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions are disabled and campaign functions enabled on gIcManApp.
                    gIcManApp.DisableDeviceFunctionsForActivities();
                    gIcManApp.EnableDeviceFunctionsForCampaigns();
                    // The same 22 objects as the other revert branches, in a different order, each
                    // cleared only while running.
                    if (gKumaApp.blnRunning)
                        gKumaApp.ClearOut();
                    if (gIcManApp.blnRunning)
                        gIcManApp.ClearOut();
                    if (gZippySoft.blnRunning)
                        gZippySoft.ClearOut();
                    if (gRepeaterApp.blnRunning)
                        gRepeaterApp.ClearOut();
                    if (gLifeSizeApp.blnRunning)
                        gLifeSizeApp.ClearOut();
                    if (gFluenApp.blnRunning)
                        gFluenApp.ClearOut();
                    if (gCiscoJabberApp.blnRunning)
                        gCiscoJabberApp.ClearOut();
                    if (gApplicationPairGenesysApp.blnRunning)
                        gApplicationPairGenesysApp.ClearOut();
                    if (gCiscoWebApp.blnRunning)
                        gCiscoWebApp.ClearOut();
                    if (gM5.blnRunning)
                        gM5.ClearOut();
                    if (gDexApp.blnRunning)
                        gDexApp.ClearOut();
                    if (gDgFlashApp.blnRunning)
                        gDgFlashApp.ClearOut();
                    if (gOpenLineApp.blnRunning)
                        gOpenLineApp.ClearOut();
                    if (gSignalWire.blnRunning)
                        gSignalWire.ClearOut();
                    if (gAvayaApp.blnRunning)
                        gAvayaApp.ClearOut();
                    if (gTrimApp.blnRunning)
                        gTrimApp.ClearOut();
                    if (gB5Support.blnRunning)
                        gB5Support.ClearOut();
                    if (gPureCloudOAuth.blnRunning)
                        gPureCloudOAuth.ClearOut();
                    if (gRingCentralApp.blnRunning)
                        gRingCentralApp.ClearOut();
                    if (gGenesysApp.blnRunning)
                        gGenesysApp.ClearOut();
                    if (gBlynclightsStandalone.blnRunning)
                        gBlynclightsStandalone.ClearOut();
                    if (gGenesysPremiumApp.blnRunning)
                        gGenesysPremiumApp.ClearOut();
                    // The form is cleared after the objects.
                    ClearOut();
                    // Revert posts to the headset without checking e.
                    if (blnIcManHeadsetRedirect)
                        gIcManApp.PostToHeadsetAsync();
                }
                catch
                {

                }
                // The apply token routes the next click back to apply.
                bwuhwChangeActivity1Button.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }

        /// <summary>
        /// Same toggle for bwuhwMyStatusButton and bwuhwMyStatusComboBox, routed through gTrimApp.
        /// A fresh entry gets CounterpathTokens.OutboundOnlyText, and other text gets
        /// CounterpathTokens.DegradedText appended. Apply ends with PostTrimStatus.
        /// </summary>
        private void bwuhwStatusHelper(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(bwuhwMyStatusButton.Text))
            {
                // bwuhwTrimStatusButtonClick runs only when the label is empty, and the label is
                // then re-read.
                bwuhwTrimStatusButtonClick();
            }
            if (bwuhwMyStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.ApplyText)))
            {
                try
                {
                    // No activities or no selection returns before the label changes.
                    if (gintNumberOfActivities <= 0 || bwuhwMyStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyStatusComboBox.SelectedIndex;
                    // gTrimApp.intStatusIndex equals intIndex for the two assignments below.
                    gTrimApp.intStatusIndex = intIndex;
                    // Traced: null, empty or BriaTokens.NoAlertText becomes
                    // CounterpathTokens.OutboundOnlyText. Other text gets
                    // CounterpathTokens.DegradedText appended, unless the OutboundOnly token is
                    // already present.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[intIndex].Alert))
                    {
                        if (aoLorrenexDevices[intIndex].Alert.Equals(Localization.BriaTokens.NoAlertText))
                        {
                            aoLorrenexDevices[gTrimApp.intStatusIndex].Alert = Localization.CounterpathTokens.OutboundOnlyText;
                        }
                        else if (!aoLorrenexDevices[intIndex].Alert.Contains(Localization.CounterpathTokens.OutboundOnlyText))
                        {
                            aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert + Localization.CounterpathTokens.DegradedText;
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[gTrimApp.intStatusIndex].Alert = Localization.CounterpathTokens.OutboundOnlyText;
                    }
                    // Both function groups are enabled on gTrimApp.
                    gTrimApp.EnableDeviceFunctionsForActivities();
                    gTrimApp.EnableDeviceFunctionsForCampaigns();
                    ClearOut();
                    // The headset step needs blnTrimHeadsetRedirect and a non-null e.
                    if (blnTrimHeadsetRedirect && e != null)
                        gTrimApp.PostToHeadsetAsync();
                    // PostTrimStatus is the final apply step.
                    gTrimApp.PostTrimStatus();
                }
                catch
                {
                }
                // The no token routes the next click to revert.
                bwuhwMyStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.NoText);
            }
            else if (bwuhwMyStatusButton.Text.Equals(Localization.GetLocalizedString(Localization.BriaTokens.NoText)))
            {
                try
                {
                    // The early return keeps the no token on the label.
                    if (gintNumberOfActivities <= 0 || bwuhwMyStatusComboBox.SelectedIndex < 0)
                        return;
                    var intIndex = bwuhwMyStatusComboBox.SelectedIndex;
                    // Defaults are restored before stripping.
                    aoLorrenexDevices[intIndex].RevertLorrenexDeviceToDefault();
                    gTrimApp.intStatusIndex = intIndex;
                    // Removal order: CounterpathTokens.DegradedText, then
                    // GenesysTokens.OutboundText, then CounterpathTokens.OutboundOnlyText, with
                    // the first match replaced by GenesysTokens.NoText.
                    if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.CounterpathTokens.DegradedText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.CounterpathTokens.DegradedText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.GenesysTokens.OutboundText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.GenesysTokens.OutboundText, Localization.GenesysTokens.NoText);
                    }
                    else if (aoLorrenexDevices[intIndex].Alert.Contains(Localization.CounterpathTokens.OutboundOnlyText))
                    {
                        aoLorrenexDevices[intIndex].Alert = aoLorrenexDevices[intIndex].Alert.Replace(Localization.CounterpathTokens.OutboundOnlyText, Localization.GenesysTokens.NoText);
                    }
                    // Activity functions are disabled and campaign functions enabled on gTrimApp.
                    gTrimApp.DisableDeviceFunctionsForActivities();
                    gTrimApp.EnableDeviceFunctionsForCampaigns();
                    // Each object is cleared only while its blnRunning flag is set, gTrimApp
                    // included.
                    if (gKumaApp.blnRunning)
                    {
                        gKumaApp.ClearOut();
                    }
                    if (gApplicationPairGenesysApp.blnRunning)
                    {
                        gApplicationPairGenesysApp.ClearOut();
                    }
                    if (gCiscoWebApp.blnRunning)
                    {
                        gCiscoWebApp.ClearOut();
                    }
                    if (gM5.blnRunning)
                    {
                        gM5.ClearOut();
                    }
                    if (gDexApp.blnRunning)
                    {
                        gDexApp.ClearOut();
                    }
                    if (gTrimApp.blnRunning)
                    {
                        gTrimApp.ClearOut();
                    }
                    if (gDgFlashApp.blnRunning)
                    {
                        gDgFlashApp.ClearOut();
                    }
                    if (gOpenLineApp.blnRunning)
                    {
                        gOpenLineApp.ClearOut();
                    }
                    if (gSignalWire.blnRunning)
                    {
                        gSignalWire.ClearOut();
                    }
                    if (gAvayaApp.blnRunning)
                    {
                        gAvayaApp.ClearOut();
                    }
                    if (gB5Support.blnRunning)
                    {
                        gB5Support.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gPureCloudOAuth.blnRunning)
                    {
                        gPureCloudOAuth.ClearOut();
                    }
                    if (gCiscoJabberApp.blnRunning)
                    {
                        gCiscoJabberApp.ClearOut();
                    }
                    if (gIcManApp.blnRunning)
                    {
                        gIcManApp.ClearOut();
                    }
                    if (gZippySoft.blnRunning)
                    {
                        gZippySoft.ClearOut();
                    }
                    if (gRepeaterApp.blnRunning)
                    {
                        gRepeaterApp.ClearOut();
                    }
                    if (gLifeSizeApp.blnRunning)
                    {
                        gLifeSizeApp.ClearOut();
                    }
                    if (gFluenApp.blnRunning)
                    {
                        gFluenApp.ClearOut();
                    }
                    if (gRingCentralApp.blnRunning)
                    {
                        gRingCentralApp.ClearOut();
                    }
                    if (gGenesysApp.blnRunning)
                    {
                        gGenesysApp.ClearOut();
                    }
                    if (gBlynclightsStandalone.blnRunning)
                    {
                        gBlynclightsStandalone.ClearOut();
                    }
                    if (gGenesysPremiumApp.blnRunning)
                    {
                        gGenesysPremiumApp.ClearOut();
                    }
                    // The form is cleared after the objects.
                    ClearOut();
                    // No check on e before the headset post in revert.
                    if (blnTrimHeadsetRedirect)
                        gTrimApp.PostToHeadsetAsync();
                }
                catch
                {
                }
                // The apply token routes the next click back to apply.
                bwuhwMyStatusButton.Text = Localization.GetLocalizedString(Localization.BriaTokens.ApplyText);
            }
        }
    }
}
