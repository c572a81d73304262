/*
 * Handles one softphone event for a single entry of mainConfigureForm.aoLorrenexDevices, picked by
 * index. It either reports a busy state through BuzyStatus or turns on one provider-specific call
 * light. The four fields below must hold the event's values before softPhoneEvent is called; the
 * method reads them along with the entry's activeProfile and the per-provider configuration
 * objects on mainConfigureForm. Three conditions are tried in order inside a single-pass loop, and
 * the first that applies does its work and leaves through break. Each path that acts marks the
 * entry busy first; when no condition applies, the entry is left untouched.
 */
using System;

namespace TalveVo
{
    public class PhubApp
    {
        /// <summary>
        /// Source of everything softPhoneEvent reads besides the four fields below: the device
        /// array and one configuration object per provider, each read here for IsEnabled,
        /// UseCallLight, UseAltCallLight and LightSetting. It must be assigned before
        /// softPhoneEvent runs with a non-negative index, or the first access to aoLorrenexDevices
        /// throws a NullReferenceException.
        /// </summary>
        public MainConfigureForm mainConfigureForm;
        /// <summary>
        /// Gate for the whole method: each of the three conditions requires it. When it is false,
        /// softPhoneEvent changes nothing, whatever the profile, the configuration or the other
        /// flags hold.
        /// </summary>
        internal bool boToCall;
        /// <summary>
        /// Read only inside the second and third conditions, before any provider check. When true
        /// it sends the entry straight to BuzyStatus, so no call light is turned on for that event
        /// even if a provider is configured for one.
        /// </summary>
        internal bool boEndCall;
        /// <summary>
        /// Chooses between the second and third conditions. True selects the path that checks
        /// UseCallLight only. False selects the path that also checks UseAltCallLight, but only
        /// when stateType is not the idle state.
        /// </summary>
        internal bool boDial;
        /// <summary>
        /// Passed unchanged to BuzyStatus on every busy path and compared with
        /// ProfileNames.IdleState() in the third condition. That comparison calls Equals on this
        /// field, so a null value throws there when boToCall is true, boDial is false, and the
        /// profile contains the softphone name without equalling it.
        /// </summary>
        internal string stateType;

        /// <summary>
        /// Acts only on aoLorrenexDevices[i]. Its effect is the entry's deviceBusy flag plus one
        /// call to BuzyStatus or to a single provider's LightOn method, or nothing. Example:
        /// boToCall true, boDial false, stateType equal to IdleState(), and a profile that contains
        /// but does not equal the softphone name match no condition, so the method returns with
        /// deviceBusy as it was.
        /// </summary>
        internal void softPhoneEvent(int i)
        {
            // Only negative indexes are rejected here. An index at or past the end of
            // aoLorrenexDevices still throws on the first access below.
            if (i < 0)
                return;

            // The do { } while (false) body runs once. Each break jumps past all remaining checks,
            // which is how the first matching rule excludes every later one. Without a break, a
            // later branch could also run and make a second status or light call on the same
            // entry.
            do
            {
                // An exact match on the softphone name with boToCall set is handled first and
                // ignores boDial and boEndCall. A profile that is only the softphone name
                // therefore always gets BuzyStatus and never reaches the provider checks. Example:
                // activeProfile equal to Softphone(), boToCall true, boDial true: this branch
                // fires. A null activeProfile throws on this Equals call.
                if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Equals(ProfileNames.Softphone()) && boToCall)
                {
                    // Every acting path in this method sets deviceBusy to true before calling
                    // BuzyStatus or a LightOn method; nothing here sets it back to false.
                    mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                    mainConfigureForm.aoLorrenexDevices[i].BuzyStatus(stateType);
                    break;
                }
                // Dialing path for profiles that contain the softphone name, reached only when the
                // exact-match branch above did not fire. Unlike the third branch, it does not look
                // at stateType, so it acts even when stateType is the idle state. It checks
                // UseCallLight only, never UseAltCallLight.
                if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Softphone()) && boToCall && boDial)
                {
                    // End of call takes priority over every provider: BuzyStatus runs with the
                    // current stateType, and all 21 provider checks below are skipped.
                    if (boEndCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BuzyStatus(stateType);
                        break;
                    }
                    // Each provider check needs three things at once: the profile contains that
                    // provider's name, its configuration IsEnabled, and UseCallLight is set.
                    // Failing any one of them falls through to the next provider rather than
                    // ending the method. The Bria check reads all three settings, and
                    // LightSetting, from bridgeConfigurationData.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bria())
                        && mainConfigureForm.bridgeConfigurationData.IsEnabled &&
                        mainConfigureForm.bridgeConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        // The light call receives the provider's own LightSetting rather than
                        // stateType, and BuzyStatus is not called on this path.
                        mainConfigureForm.aoLorrenexDevices[i].BRIALightOn(mainConfigureForm.bridgeConfigurationData.LightSetting);
                        break;
                    }

                    // Order decides ties. Suppose a profile contains both the Bria and Polycom
                    // names and both configurations are enabled for call lights: only BRIALightOn
                    // runs. Polycom is reached only when the Bria check failed.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Polycom())
                        && mainConfigureForm.polycomConfigurationData.IsEnabled &&
                        mainConfigureForm.polycomConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].POLYCOMLightOn(mainConfigureForm.polycomConfigurationData.LightSetting);
                        break;
                    }

                    // The same provider order is repeated in both passes of the third branch, so
                    // precedence between providers does not depend on which path is taken.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Mitel())
                        && mainConfigureForm.mitelConfigurationData.IsEnabled &&
                        mainConfigureForm.mitelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MITELLightOn(mainConfigureForm.mitelConfigurationData.LightSetting);
                        break;
                    }

                    // Disabling a provider, or clearing its UseCallLight, does not drop the event.
                    // If no later provider matches, the entry still ends up busy through the
                    // BuzyStatus fallback at the end of this branch.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NetSapiens())
                        && mainConfigureForm.netSapiensConfigurationData.IsEnabled &&
                        mainConfigureForm.netSapiensConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NETSAPIENSLightOn(mainConfigureForm.netSapiensConfigurationData.LightSetting);
                        break;
                    }

                    // Each provider is paired with exactly one configuration object. That object
                    // supplies both the gating flags and the LightSetting passed to the provider's
                    // light method.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.CheetahNLite())
                        && mainConfigureForm.CheetahNLiteConfigurationData.IsEnabled &&
                        mainConfigureForm.CheetahNLiteConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].CheetahNLITELightOn(mainConfigureForm.CheetahNLiteConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RingCentral())
                        && mainConfigureForm.RingCentralConfigurationData.IsEnabled &&
                        mainConfigureForm.RingCentralConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].RINGCENTRALLightOn(mainConfigureForm.RingCentralConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RealPbx())
                        && mainConfigureForm.RealPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.RealPBXConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REALPBXLightOn(mainConfigureForm.RealPBXConfigurationData.LightSetting);
                        break;
                    }

                    // Each provider appears in three lists: this one and the two passes of the
                    // third branch, all in the same order. A provider added to only one list would
                    // light only on that path.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.GoldMine())
                        && mainConfigureForm.goldMineConfigurationData.IsEnabled &&
                        mainConfigureForm.goldMineConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GOLDMINELightOn(mainConfigureForm.goldMineConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bandwidth())
                        && mainConfigureForm.BANDWIDTHConfigurationData.IsEnabled &&
                        mainConfigureForm.BANDWIDTHConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BANDWIDTHLightOn(mainConfigureForm.BANDWIDTHConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NameManager())
                        && mainConfigureForm.nameManagerConfigurationData.IsEnabled &&
                        mainConfigureForm.nameManagerConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NAMEMANAGERLightOn(mainConfigureForm.nameManagerConfigurationData.LightSetting);
                        break;
                    }

                    // Teams is tested before MsTeams. If the profile contains both names and
                    // TeamsConfigurationData is enabled with UseCallLight, TEAMSLightOn runs and
                    // the MsTeams check is never reached. If Teams fails on either flag, MsTeams
                    // is still tried next.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Teams())
                        && mainConfigureForm.TeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.TeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].TEAMSLightOn(mainConfigureForm.TeamsConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.MsTeams())
                        && mainConfigureForm.MSTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.MSTeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MSTEAMSLightOn(mainConfigureForm.MSTeamsConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NewTell())
                        && mainConfigureForm.NewTellConfigurationData.IsEnabled &&
                        mainConfigureForm.NewTellConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NEWTELLLightOn(mainConfigureForm.NewTellConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.ReachTel())
                        && mainConfigureForm.ReachTelConfigurationData.IsEnabled &&
                        mainConfigureForm.ReachTelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REACHTELLightOn(mainConfigureForm.ReachTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.BusyCaller())
                        && mainConfigureForm.BusyCallerConfigurationData.IsEnabled &&
                        mainConfigureForm.BusyCallerConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BUSYCALLERLightOn(mainConfigureForm.BusyCallerConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.IntraTel())
                        && mainConfigureForm.IntraTelConfigurationData.IsEnabled &&
                        mainConfigureForm.IntraTelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].INTRATELLightOn(mainConfigureForm.IntraTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Asterisk())
                        && mainConfigureForm.ASteriskConfigurationData.IsEnabled &&
                        mainConfigureForm.ASteriskConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].ASTERISKLightOn(mainConfigureForm.ASteriskConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.LorrenexChatPbx())
                        && mainConfigureForm.LorrenexChatPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.LorrenexChatPBXConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].LORRENEXCHATPBXLightOn(mainConfigureForm.LorrenexChatPBXConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Genesys())
                        && mainConfigureForm.GenesysConfigurationData.IsEnabled &&
                        mainConfigureForm.GenesysConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GENESYSLightOn(mainConfigureForm.GenesysConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Jabber())
                        && mainConfigureForm.JabberConfigurationData.IsEnabled &&
                        mainConfigureForm.JabberConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].JABBERLightOn(mainConfigureForm.JabberConfigurationData.LightSetting);
                        break;
                    }

                    // WebExTeams is the last provider in this branch; when it also fails, control
                    // drops to the unconditional fallback below.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.WebExTeams())
                        && mainConfigureForm.WebExTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.WebExTeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].WEBEXTEAMSLightOn(mainConfigureForm.WebExTeamsConfigurationData.LightSetting);
                        break;
                    }
                    // Fallback when no provider matched: the entry is still marked busy and
                    // BuzyStatus gets stateType. Example: the profile contains the softphone and
                    // Mitel names, but mitelConfigurationData.UseCallLight is false and no other
                    // provider matches, so BuzyStatus(stateType) runs here.
                    mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                    mainConfigureForm.aoLorrenexDevices[i].BuzyStatus(stateType);
                    // This break is unconditional. Whenever the second condition holds, the third
                    // branch, including its stateType comparison, is never evaluated.
                    break;

                }

                // Non-dialing path: needs boToCall, boDial false, and a stateType other than
                // ProfileNames.IdleState(). When stateType is the idle state this condition fails,
                // and since it is the last one, the method ends without changing the entry.
                if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Softphone()) && boToCall &&
                    !boDial && !stateType.Equals(ProfileNames.IdleState()))
                {
                    // Same priority rule as the dialing branch: end of call goes to BuzyStatus
                    // before any light is considered.
                    if (boEndCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BuzyStatus(stateType);
                        break;
                    }
                    // First of two passes over the same 21 providers. This pass requires
                    // UseCallLight. Only if no provider matches here does the second pass,
                    // starting again at Bria, try UseAltCallLight.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bria()) && mainConfigureForm.bridgeConfigurationData.IsEnabled &&
                        mainConfigureForm.bridgeConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BRIALightOn(mainConfigureForm.bridgeConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Polycom()) && mainConfigureForm.polycomConfigurationData.IsEnabled &&
                        mainConfigureForm.polycomConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].POLYCOMLightOn(mainConfigureForm.polycomConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Mitel()) && mainConfigureForm.mitelConfigurationData.IsEnabled &&
                        mainConfigureForm.mitelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MITELLightOn(mainConfigureForm.mitelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NetSapiens()) && mainConfigureForm.netSapiensConfigurationData.IsEnabled &&
                        mainConfigureForm.netSapiensConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NETSAPIENSLightOn(mainConfigureForm.netSapiensConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.CheetahNLite()) && mainConfigureForm.CheetahNLiteConfigurationData.IsEnabled &&
                        mainConfigureForm.CheetahNLiteConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].CheetahNLITELightOn(mainConfigureForm.CheetahNLiteConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RingCentral()) && mainConfigureForm.RingCentralConfigurationData.IsEnabled &&
                        mainConfigureForm.RingCentralConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].RINGCENTRALLightOn(mainConfigureForm.RingCentralConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RealPbx()) && mainConfigureForm.RealPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.RealPBXConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REALPBXLightOn(mainConfigureForm.RealPBXConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.GoldMine()) && mainConfigureForm.goldMineConfigurationData.IsEnabled &&
                        mainConfigureForm.goldMineConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GOLDMINELightOn(mainConfigureForm.goldMineConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bandwidth()) && mainConfigureForm.BANDWIDTHConfigurationData.IsEnabled &&
                        mainConfigureForm.BANDWIDTHConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BANDWIDTHLightOn(mainConfigureForm.BANDWIDTHConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NameManager()) && mainConfigureForm.nameManagerConfigurationData.IsEnabled &&
                        mainConfigureForm.nameManagerConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NAMEMANAGERLightOn(mainConfigureForm.nameManagerConfigurationData.LightSetting);
                        break;
                    }

                    // Teams again precedes MsTeams in this pass, with the same effect as in the
                    // dialing branch when a profile contains both names.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Teams()) && mainConfigureForm.TeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.TeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].TEAMSLightOn(mainConfigureForm.TeamsConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.MsTeams()) && mainConfigureForm.MSTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.MSTeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MSTEAMSLightOn(mainConfigureForm.MSTeamsConfigurationData.LightSetting);
                        break;

                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NewTell()) && mainConfigureForm.NewTellConfigurationData.IsEnabled &&
                        mainConfigureForm.NewTellConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NEWTELLLightOn(mainConfigureForm.NewTellConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.ReachTel()) && mainConfigureForm.ReachTelConfigurationData.IsEnabled &&
                        mainConfigureForm.ReachTelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REACHTELLightOn(mainConfigureForm.ReachTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.BusyCaller()) && mainConfigureForm.BusyCallerConfigurationData.IsEnabled &&
                        mainConfigureForm.BusyCallerConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BUSYCALLERLightOn(mainConfigureForm.BusyCallerConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.IntraTel()) && mainConfigureForm.IntraTelConfigurationData.IsEnabled &&
                        mainConfigureForm.IntraTelConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].INTRATELLightOn(mainConfigureForm.IntraTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Asterisk()) && mainConfigureForm.ASteriskConfigurationData.IsEnabled &&
                        mainConfigureForm.ASteriskConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].ASTERISKLightOn(mainConfigureForm.ASteriskConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.LorrenexChatPbx()) && mainConfigureForm.LorrenexChatPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.LorrenexChatPBXConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].LORRENEXCHATPBXLightOn(mainConfigureForm.LorrenexChatPBXConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Genesys()) && mainConfigureForm.GenesysConfigurationData.IsEnabled &&
                        mainConfigureForm.GenesysConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GENESYSLightOn(mainConfigureForm.GenesysConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Jabber()) && mainConfigureForm.JabberConfigurationData.IsEnabled &&
                        mainConfigureForm.JabberConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].JABBERLightOn(mainConfigureForm.JabberConfigurationData.LightSetting);
                        break;
                    }

                    // Last provider of the first pass. Getting past this check means no provider
                    // both matched the profile and had IsEnabled and UseCallLight set.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.WebExTeams()) && mainConfigureForm.WebExTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.WebExTeamsConfigurationData.UseCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].WEBEXTEAMSLightOn(mainConfigureForm.WebExTeamsConfigurationData.LightSetting);
                        break;
                    }

                    // Second pass: the same checks with UseAltCallLight in place of UseCallLight.
                    // The whole first pass runs before this one, so a later provider with
                    // UseCallLight wins over an earlier one with only UseAltCallLight. Example:
                    // the profile contains Bria and WebExTeams, Bria has only UseAltCallLight, and
                    // WebExTeams has UseCallLight, so WEBEXTEAMSLightOn runs.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bria()) && mainConfigureForm.bridgeConfigurationData.IsEnabled &&
                        mainConfigureForm.bridgeConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        // The alternate pass calls the same light method with the same
                        // LightSetting as the first pass. The only difference between the passes
                        // is which flag lets the provider through.
                        mainConfigureForm.aoLorrenexDevices[i].BRIALightOn(mainConfigureForm.bridgeConfigurationData.LightSetting);
                        break;
                    }

                    // Example: the profile contains the softphone and Polycom names;
                    // polycomConfigurationData is enabled with UseCallLight false and
                    // UseAltCallLight true; no other provider matches. With boDial false and a
                    // non-idle stateType, POLYCOMLightOn runs here. With boDial true, the second
                    // branch has no alternate pass, so the event ends in BuzyStatus.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Polycom()) && mainConfigureForm.polycomConfigurationData.IsEnabled &&
                        mainConfigureForm.polycomConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].POLYCOMLightOn(mainConfigureForm.polycomConfigurationData.LightSetting);
                        break;
                    }

                    // Any provider matched in this pass has UseCallLight false. With that flag
                    // set, the first pass would already have stopped at this provider or an
                    // earlier one.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Mitel()) && mainConfigureForm.mitelConfigurationData.IsEnabled &&
                        mainConfigureForm.mitelConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MITELLightOn(mainConfigureForm.mitelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NetSapiens()) &&
                        mainConfigureForm.netSapiensConfigurationData.IsEnabled &&
                        mainConfigureForm.netSapiensConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NETSAPIENSLightOn(mainConfigureForm.netSapiensConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.CheetahNLite()) &&
                        mainConfigureForm.CheetahNLiteConfigurationData.IsEnabled &&
                        mainConfigureForm.CheetahNLiteConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].CheetahNLITELightOn(mainConfigureForm.CheetahNLiteConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RingCentral()) &&
                        mainConfigureForm.RingCentralConfigurationData.IsEnabled &&
                        mainConfigureForm.RingCentralConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].RINGCENTRALLightOn(mainConfigureForm.RingCentralConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.RealPbx()) &&
                        mainConfigureForm.RealPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.RealPBXConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REALPBXLightOn(mainConfigureForm.RealPBXConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.GoldMine()) &&
                        mainConfigureForm.goldMineConfigurationData.IsEnabled &&
                        mainConfigureForm.goldMineConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GOLDMINELightOn(mainConfigureForm.goldMineConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Bandwidth()) &&
                        mainConfigureForm.BANDWIDTHConfigurationData.IsEnabled &&
                        mainConfigureForm.BANDWIDTHConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BANDWIDTHLightOn(mainConfigureForm.BANDWIDTHConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NameManager()) &&
                        mainConfigureForm.nameManagerConfigurationData.IsEnabled &&
                        mainConfigureForm.nameManagerConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NAMEMANAGERLightOn(mainConfigureForm.nameManagerConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Teams()) &&
                        mainConfigureForm.TeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.TeamsConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].TEAMSLightOn(mainConfigureForm.TeamsConfigurationData.LightSetting);
                        break;
                    }

                    // MsTeams is still checked after Teams in this pass, so the Teams
                    // configuration's UseAltCallLight takes precedence when both names are in the
                    // profile.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.MsTeams()) &&
                        mainConfigureForm.MSTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.MSTeamsConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].MSTEAMSLightOn(mainConfigureForm.MSTeamsConfigurationData.LightSetting);
                        break;

                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.NewTell()) &&
                        mainConfigureForm.NewTellConfigurationData.IsEnabled &&
                        mainConfigureForm.NewTellConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].NEWTELLLightOn(mainConfigureForm.NewTellConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.ReachTel()) &&
                        mainConfigureForm.ReachTelConfigurationData.IsEnabled &&
                        mainConfigureForm.ReachTelConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].REACHTELLightOn(mainConfigureForm.ReachTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.BusyCaller()) &&
                        mainConfigureForm.BusyCallerConfigurationData.IsEnabled &&
                        mainConfigureForm.BusyCallerConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].BUSYCALLERLightOn(mainConfigureForm.BusyCallerConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.IntraTel()) &&
                        mainConfigureForm.IntraTelConfigurationData.IsEnabled &&
                        mainConfigureForm.IntraTelConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].INTRATELLightOn(mainConfigureForm.IntraTelConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Asterisk()) &&
                        mainConfigureForm.ASteriskConfigurationData.IsEnabled &&
                        mainConfigureForm.ASteriskConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].ASTERISKLightOn(mainConfigureForm.ASteriskConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.LorrenexChatPbx()) &&
                        mainConfigureForm.LorrenexChatPBXConfigurationData.IsEnabled &&
                        mainConfigureForm.LorrenexChatPBXConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].LORRENEXCHATPBXLightOn(mainConfigureForm.LorrenexChatPBXConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Genesys()) &&
                        mainConfigureForm.GenesysConfigurationData.IsEnabled &&
                        mainConfigureForm.GenesysConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].GENESYSLightOn(mainConfigureForm.GenesysConfigurationData.LightSetting);
                        break;
                    }

                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.Jabber()) &&
                        mainConfigureForm.JabberConfigurationData.IsEnabled &&
                        mainConfigureForm.JabberConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].JABBERLightOn(mainConfigureForm.JabberConfigurationData.LightSetting);
                        break;
                    }

                    // WebExTeams is again last. If it fails too, neither flag turned on a light
                    // for any provider named in the profile.
                    if (mainConfigureForm.aoLorrenexDevices[i].activeProfile.Contains(ProfileNames.WebExTeams()) &&
                        mainConfigureForm.WebExTeamsConfigurationData.IsEnabled &&
                        mainConfigureForm.WebExTeamsConfigurationData.UseAltCallLight)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                        mainConfigureForm.aoLorrenexDevices[i].WEBEXTEAMSLightOn(mainConfigureForm.WebExTeamsConfigurationData.LightSetting);
                        break;
                    }
                    // Fallback of the non-dialing branch: when neither pass found a provider, the
                    // entry is marked busy and BuzyStatus receives stateType, which on this path
                    // is known not to equal IdleState().
                    mainConfigureForm.aoLorrenexDevices[i].deviceBusy = true;
                    mainConfigureForm.aoLorrenexDevices[i].BuzyStatus(stateType);
                    // Ends the single-pass loop. A method that gets this far has made exactly one
                    // status or light call for this entry.
                    break;
                }
            } while (false);
        }
    }
}
