/*
 * Picks the presence value for one device in mainConfigureForm.aoLorrenexDevices by matching that
 * device's activeClients against tokens from a.eg and reading flags on the app objects held by
 * mainConfigureForm. UpdateDeviceStatus reads state owned elsewhere (selectedDeviceIndex,
 * m_bEnabled, inConference, hasPriority and the field 뽒뼚), and its own writes go only to that one
 * device: StatusChanged plus one setter call. Twenty-one app objects take part. Each one supplies
 * a token, a first flag, two alternative second flags and a single value field, and the device has
 * a separate setter method for each app. The value written is either 뽒뼚 itself or the value field
 * of the highest-ranked app that qualifies. Nothing is returned, so callers see the outcome only
 * in the device's new state.
 */
namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Picks what the device at index selectedDeviceIndex shows. At most one of three branches runs, tested in
        /// this order: activeClients equal to a.eg.뻽뻮(), then activeClients containing it with inConference true, then activeClients
        /// containing it with inConference false. If none applies, the device is left as it was, including
        /// its StatusChanged flag. Every path that changes the device sets StatusChanged to true before calling the
        /// setter.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // Only a negative index ends the call early. A non-negative index is used as it stands
            // and is not range-checked here, so callers must keep selectedDeviceIndex inside
            // aoLorrenexDevices. With -1, for example, the device list is not touched at all.
            if (selectedDeviceIndex < 0)
                return;
            // The index is copied once so that every lookup below, across all the else-if tests,
            // reads the same device even if selectedDeviceIndex is reassigned during the call. The
            // device's activeClients must be non-null. The first test calls Equals on it before
            // m_bEnabled is read, because && evaluates its left side first, and that call throws
            // on null.
            var deviceIndex = selectedDeviceIndex;
            // Equality is tested before the contains-branches below. A activeClients that is exactly
            // a.eg.뻽뻮() lands here and shows 뽒뼚 directly, whatever inConference holds. Moving this test
            // after them would send that case through the priority chains instead. m_bEnabled is required
            // here and in both later branches, so with m_bEnabled false nothing runs.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뻮()) && m_bEnabled)
            {
                // The flag is raised even when 뽒뼚 matches what the device already shows. This
                // method never compares the new value with the previous one, so a repeated call
                // with unchanged state sets StatusChanged to true again.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // 뼽 receives 뽒뼚 from this class rather than a value field from an app object. The
                // same call also appears on both hasPriority paths and both fallbacks. The device
                // therefore cannot tell which of these paths chose the value.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && m_bEnabled && inConference)
            {
                // When hasPriority holds, 뽒뼚 wins over every other app listed in activeClients, whatever their flags.
                if (hasPriority)
                {
                    // hasPriority is read before any app entry. When it is true, none of the 21
                    // app tests below run, not even their Contains checks, so a.eg is not called
                    // again for them.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // This is the same 뼽(뽒뼚) call as in the exact-match branch, so with
                    // hasPriority true an in-conference device looks the same as one whose
                    // activeClients equals the own token.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // The chain below is a priority list. The first entry whose token appears in
                    // activeClients and whose two flags both hold is shown, and the later entries are not
                    // checked. Tokens absent from activeClients never qualify, whatever their flags. Example:
                    // activeClients holds a.eg.뻽뻮() and a.eg.뻽뼅(), hasPriority is false, a flag of skypeApp fails, and ciscoJabberCommApp.뼙뽈
                    // and ciscoJabberCommApp.뼥뽒 are both true, so the device gets 뼙(ciscoJabberCommApp.뼥뼬). The same order is
                    // repeated in the next branch, and reordering one list without the other makes
                    // the two branches rank apps differently.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Rank 1 of 21, reached only when hasPriority is false. && stops at the first
                    // false operand, so the token a.eg.뻽뼔() is checked before sfbActive and
                    // AlarmOn, and the flags of an absent app are never read. skypeApp.뼬뽛 is
                    // passed through 뻧, the setter paired with this app.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Rank 2, reached only after the skypeApp entry failed on its token or on
                    // either flag. It needs a.eg.뻽뼅() in activeClients plus both 뼙뽈 and 뼥뽒.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The value field is 뼥뼬 and the setter is 뼙. The second pass in the next
                    // branch swaps the flag 뼥뽒 for 뼥뼻 but passes this same 뼥뼬.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // Rank 3, needing a.eg.뻽뽖(), zoomApp.isMonitoring and zoomApp.IsPriority. It
                    // is tried only when ranks 1 and 2 both failed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // zoomApp.뽂뻬 goes through 뼜. If isMonitoring holds but IsPriority is false,
                    // this branch does not try zoomActive. Unless a later entry qualifies, the
                    // device then ends on 뽒뼚.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // Rank 4, needing a.eg.뻽뽅(), bsPresenceIntegration and inMeeting on
                    // cxcloudApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // cxcloudApp.뼆뼞 is passed through 뼋, and that pairing is repeated unchanged in
                    // both passes of the next branch.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    // Rank 5, needing a.eg.뻽뼠(), phubApp.isEnabled and phubApp.hasPriority. This
                    // hasPriority belongs to phubApp and is separate from the hasPriority of this
                    // class tested at the top of the branch.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // phubApp.뻾뼆 goes through 뽄.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // Rank 6, needing a.eg.뻽뻷(), teamsApp.Enabled and teamsApp.OnCall. An app at
                    // rank 6 loses to any of ranks 1 to 5 that qualify in the same call.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // teamsApp.뼀뼷 goes through the device method 뻽. That method is a device setter
                    // and is a different member from the a.eg token methods.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // Rank 7, needing a.eg.뻽뻱(), teamsConnected and teamsOverride on
                    // teamsServerApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // teamsServerApp.뼭뻲 goes through the device method 뼆.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    // Rank 8, needing a.eg.뻽뼃(), bPureConnectConnected and 뻡뽏 on pureConnectApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // pureConnectApp.뻡뽔 goes through 뻿.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    // Rank 9, needing a.eg.뻽뼯(), slackApp.isLoggedIn and slackApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // slackApp.뽒뽅 goes through 뻾.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // Rank 10, needing a.eg.뻽뽉(), 뽕뼢 and 뽂뽕 on webexteamsApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // webexteamsApp.뽂뼭 goes through 뽓.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    // Rank 11, needing a.eg.뻽뽝() and the flags 뽕뼻 and 뽕뼲 on mainConfigureForm.뼳뼡.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // 뼳뼡.뽕뽋 goes through 뻶.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // Rank 12, needing a.eg.뻽뼄(), isFinesseEnabled and hasPriority on
                    // ciscoFinesseApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // ciscoFinesseApp.뼽뼟 goes through 뼥.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    // Rank 13, needing a.eg.뻽뼎(), flowApp.isEnabled and flowApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // flowApp.뻾뼟 goes through 뻡.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // Rank 14, needing a.eg.뻽뼑(), 뼞뼔 and 뼬뽂 on ringCentralApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // ringCentralApp.뼬뼭 goes through 뼍.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // Rank 15, needing a.eg.뻽뽇(), 뼥뼑 and 뼤뽗 on exchangeApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // exchangeApp.뼤뼦 goes through 뽘.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // Rank 16, needing a.eg.뻽뼴(), 뼅 and broadsoftPBX on broadsoftApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // broadsoftApp.뻽뽚 goes through 뼞.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    // Rank 17, needing a.eg.뻽뽛(), ivesApp.isEnabled and ivesApp.뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // ivesApp.뽓뼉 goes through 뽐.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    // Rank 18, needing a.eg.뻽뻲(), 뼶 and 뻮 on briaApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // briaApp.뼔 goes through 뼤.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // Rank 19, needing a.eg.뻽뼢(), bIsConnectedToBroadView and 뻽뻼 on broadviewApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // broadviewApp.뻽뻣 goes through 뼓.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // Rank 20. Unlike the entries above, its token comes from a.eg.뼆뼾(), and it
                    // also needs bGenesysLoggedIn and bAutomatedPresence on genesysApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // genesysApp.뼙뼜 goes through 뻰.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // Rank 21, the last app entry in this branch, needing a.eg.뼆뻽(), isEnabled and
                    // hasActiveCall on genesysPremiumApp. If it fails, the else below runs.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // genesysPremiumApp.뻶뽁 goes through 뻵.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else
                {
                    // Reached when no listed app qualifies. This includes an app whose token is in
                    // activeClients and whose first flag holds but whose second flag is false. This branch
                    // never tries the alternative second flags used in the branch below.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Worked case: activeClients holds the own token and a.eg.뻽뽖(), hasPriority is
                    // false, zoomApp.isMonitoring is true, IsPriority is false, zoomActive is
                    // true, and no other entry qualifies. With inConference true the device gets
                    // 뼽(뽒뼚) here. With inConference false and 뽒뼚 unlike a.eg.뼆뼆(), the same state
                    // reaches the next branch's second pass and gets 뼜(zoomApp.뽂뻬).
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && m_bEnabled && !inConference && !뽒뼚.Equals(a.eg.뼆뼆()))
            {
                // Entered only with inConference false and 뽒뼚 different from a.eg.뼆뼆(). When 뽒뼚 equals it,
                // no branch applies and the device keeps its previous state. Inside, hasPriority again
                // takes precedence over every other app.
                if (hasPriority)
                {
                    // For a device listing the own token, inConference changes the outcome only
                    // when hasPriority is false or 뽒뼚 equals a.eg.뼆뼆(). With hasPriority true and
                    // 뽒뼚 unlike a.eg.뼆뼆(), both branches call 뼽(뽒뼚).
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // This is the same call as in the in-conference branch, so the device gets no
                    // sign of which branch ran.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Ranks 1 to 21 of this branch repeat the in-conference tests exactly, with
                    // the same tokens, flags and order. Any state that picks an app there picks
                    // the same app here.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // skypeApp.뼬뽛 through 뻧, the same pairing used at rank 1 of the in-conference
                    // branch.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Rank 2, with the same test as before: a.eg.뻽뼅(), 뼙뽈 and 뼥뽒.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // Rank 3, needing a.eg.뻽뽖(), isMonitoring and IsPriority. zoomActive is left
                    // for the second pass.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // Rank 4, needing cxcloudApp.bsPresenceIntegration and inMeeting.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    // Rank 5, needing phubApp.isEnabled and phubApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // Rank 6, needing teamsApp.Enabled and OnCall.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // Rank 7, needing teamsServerApp.teamsConnected and teamsOverride.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    // Rank 8, needing pureConnectApp.bPureConnectConnected and 뻡뽏.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    // Rank 9, needing slackApp.isLoggedIn and hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // Rank 10, needing webexteamsApp.뽕뼢 and 뽂뽕.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲)
                {
                    // Rank 11, needing 뼳뼡.뽕뼻 and 뽕뼲.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // Rank 12, needing ciscoFinesseApp.isFinesseEnabled and hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    // Rank 13, needing flowApp.isEnabled and hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // Rank 14, needing ringCentralApp.뼞뼔 and 뼬뽂.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // Rank 15, needing exchangeApp.뼥뼑 and 뼤뽗.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // Rank 16, needing broadsoftApp.뼅 and broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    // Rank 17, needing ivesApp.isEnabled and 뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮)
                {
                    // Rank 18, needing briaApp.뼶 and 뻮.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // Rank 19, needing broadviewApp.bIsConnectedToBroadView and 뻽뻼.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // Rank 20, needing genesysApp.bGenesysLoggedIn and bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // Rank 21 closes the first pass. From the next else-if on, every test pairs
                    // the same first flag with its alternative second flag.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Second pass over the same apps in the same order. Each app's first flag is
                    // paired with a different second flag here, for example platformStatusState in place of AlarmOn for
                    // skypeApp. It runs only after every first-pass test has failed. So an app that
                    // qualifies in the first pass outranks one that comes earlier in the order but
                    // qualifies only here. Example: skypeApp.sfbActive is true, AlarmOn false and platformStatusState true, and no
                    // app qualifies in the first pass; 뻧(skypeApp.뼬뽛) is then called here. That is the
                    // same value the first pass would have passed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Position 22 of 42 in this branch, not counting hasPriority. It is reached
                    // only when all 21 first-pass entries have failed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    // Position 23: 뼥뼻 replaces 뼥뽒, while the token a.eg.뻽뼅() and the first flag 뼙뽈
                    // stay the same.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The value and setter are unchanged from rank 2, so the device cannot tell
                    // which pass chose ciscoJabberCommApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // Position 24: zoomActive replaces IsPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(mainConfigureForm.zoomApp.뽂뻬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    // Position 25: confluenceSetup replaces inMeeting.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    // Position 26: phubApp.isOnCall replaces phubApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    // Position 27: teamsApp.뼀뽇 replaces OnCall.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    // Position 28: teamsPrimary replaces teamsOverride.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    // Position 29: 뻡뼸 replaces 뻡뽏.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    // Position 30: slackApp.isPrimary replaces slackApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    // Position 31: 뽂뻻 replaces 뽂뽕.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤)
                {
                    // Position 32: 뽕뻤 replaces 뽕뼲.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    // Position 33: isFinesseActive replaces ciscoFinesseApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    // Position 34: flowApp.isBusy replaces flowApp.hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    // Position 35: 뼬뼦 replaces 뼬뽂.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    // Position 36: 뼤뽠 replaces 뼤뽗.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    // Position 37: cloudConnet replaces broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    // Position 38: 뽓뻥 replaces 뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇)
                {
                    // Position 39: 뽇 replaces 뻮.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    // Position 40: 뻽뽟 replaces 뻽뻼.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    // Position 41: bGenesysSettingsChanged replaces bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    // Position 42, the last test: callOnlyMode replaces hasActiveCall. If this
                    // fails, the fallback below runs.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                }
                else
                {
                    // Falls back to 뽒뼚 when neither pass finds an app whose token is in activeClients and
                    // whose flags hold.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Worked case: activeClients contains the own token but no other app token,
                    // inConference and hasPriority are false, and 뽒뼚 differs from a.eg.뼆뼆(). All
                    // 42 Contains tests fail, so no app flag is read, and the device gets 뼽(뽒뼚).
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(뽒뼚);
                }
            }
        }
    }
}
