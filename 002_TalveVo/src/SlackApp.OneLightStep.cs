/*
 * Sends a status to one of mainConfigureForm's aoLorrenexDevices and, on login, unlocks the
 * chat-app settings controls. OCupdate(int) picks the device by index and reads isLoggedIn,
 * isPrimary, hasPriority and each other app's enable and active flags. From these it either sends
 * 뽒뽅 through sendStatus or passes another app's value to that app's own update method. oSenable
 * sets isLoggedIn first, then calls the parameterless OCupdate overload unless 뼀뻰 is set, and last
 * turns on the settings controls when mAppCount is positive. The two methods share isLoggedIn and
 * the fields read from mainConfigureForm and its mTwo to mTwentySix members.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Sets the light of the single device at index i. Nothing is sent unless isLoggedIn is set, since
        /// every branch requires it. Another app's state is shown instead of the chat-app status
        /// only for devices whose model also contains that app's model string and whose enable flag
        /// and active flag are both true.
        /// </summary>
        internal void OCupdate(int i)
        {
            // A negative index means no device, and nothing is touched. There is no upper bound
            // check, so i must be below the length of aoLorrenexDevices or the indexing throws.
            if (i < 0)
            {
                // Returning here leaves every device and its isConnected value untouched. The
                // method returns nothing, so a caller cannot tell a skipped index from one where
                // no branch matched.
                return;
            }
            // l only copies i. All the reads and writes below go through
            // mainConfigureForm.aoLorrenexDevices[l], which looks the device up again on each use.
            int l = i;


            // A model equal to the Slack model string gets 뽒뽅 directly whenever isLoggedIn is set. This
            // ignores isPrimary, hasPriority, ExcludedStatus and every other app's state. The Contains branches
            // below therefore only ever act on models that hold the Slack string alongside other
            // text. model must not be null here, since Equals is called on it.
            if (mainConfigureForm.aoLorrenexDevices[l].model.Equals(AppStrings.Models.SlackModel()) && isLoggedIn)
            {
                // Every branch that lights a device sets isConnected to true before its update
                // call, and nothing in this method sets it back to false. A device that matches no
                // branch keeps whatever isConnected value it already had.
                mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                // sendStatus receives 뽒뽅 as it stands. In this exact-model branch it is sent even
                // when it equals AppStrings.Models.ExcludedStatus(), whereas the non-primary
                // branch further down refuses that value.
                mainConfigureForm.aoLorrenexDevices[l].sendStatus(뽒뽅);

            }
            else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.SlackModel()) && isLoggedIn && isPrimary)
            {
                // When hasPriority is set, the chat-app status wins outright. Otherwise the chain below
                // gives the device to the first other app whose model string appears in this
                // device's model and whose two flags are both true. The branch order is the
                // precedence: an earlier app wins even when a later one is also live.
                if (hasPriority)
                {
                    // Example: with hasPriority set, a model that also holds the Zoom string gets
                    // 뽒뽅, even when mTwelve.ZoomOC and ZoomOn are both true.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // The value is the same 뽒뽅 as in the exact-model branch. This path is reached
                    // only because isPrimary is true and the model merely contains the Slack
                    // string.
                    mainConfigureForm.aoLorrenexDevices[l].sendStatus(뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BroadViewModel()) && mainConfigureForm.mTwo.BroadViewOC && mainConfigureForm.mTwo.onBreak)
                {
                    // Every app test has the same shape: the model must contain that app's string,
                    // its OC-style field must be true, and its second flag (here onBreak) must be
                    // true. Only then is that app's update method called with the app's value,
                    // here OBreakStatus passed to BVupdate. Contains is ordinal and
                    // case-sensitive, so a model string that differs only in letter case does not
                    // match.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].BVupdate(mainConfigureForm.mTwo.OBreakStatus);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.PureCloudModel()) && mainConfigureForm.mThree.PureCloudOC && mainConfigureForm.mThree.pCloudOC)
                {
                    // Both PureCloudOC and pCloudOC must be true. The value sent is
                    // PCloudPresence, not either of the flags.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].PCUpdate(mainConfigureForm.mThree.PCloudPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.EmsModel()) && mainConfigureForm.mFour.EMSOC && mainConfigureForm.mFour.eMSStatus)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // EMSupdate is passed mFour.EMSoff, while the flag that lets this branch run
                    // is eMSStatus. The field passed and the field tested are different members of
                    // mFour.
                    mainConfigureForm.aoLorrenexDevices[l].EMSupdate(mainConfigureForm.mFour.EMSoff);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GenesysModel()) && mainConfigureForm.mFive.GenesysOC && mainConfigureForm.mFive.GenesysOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // Genesys is tried only after BroadView, PureCloud and EMS have all failed to
                    // claim the device, either because their string is absent from the model or
                    // because one of their two flags is false.
                    mainConfigureForm.aoLorrenexDevices[l].GenesysUpdate(mainConfigureForm.mFive.GenesysPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.RingCentralModel()) && mainConfigureForm.mTen.rcOC && mainConfigureForm.mTen.rCondition)
                {
                    // Example of precedence: take a model with both the Genesys and RingCentral
                    // strings, where mFive.GenesysOC and GenesysOn are true and mTen.rcOC and
                    // rCondition are true. It stops at the Genesys branch, so RCupdate is not
                    // called and rCstatus is not sent.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].RCupdate(mainConfigureForm.mTen.rCstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GsModel()) && mainConfigureForm.mEleven.GSoC && mainConfigureForm.mEleven.GSlive)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // Because each test uses Contains, a model can hold several app strings at
                    // once. Only the first app in this order with both flags true is applied, and
                    // the device gets exactly one update per call.
                    mainConfigureForm.aoLorrenexDevices[l].GSupdate(mainConfigureForm.mEleven.gSstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.ZoomModel()) && mainConfigureForm.mTwelve.ZoomOC && mainConfigureForm.mTwelve.ZoomOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].Zoomupdate(mainConfigureForm.mTwelve.ZoomPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.UctModel()) && mainConfigureForm.mThirteen.UctOC && mainConfigureForm.mThirteen.UctOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].UCTUpdate(mainConfigureForm.mThirteen.UctPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BwenModel()) && mainConfigureForm.mFourteen.BwenOC && mainConfigureForm.mFourteen.BwenOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].BwenUpdate(mainConfigureForm.mFourteen.BwenCalling);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TrmModel()) && mainConfigureForm.mFifteen.TrmOC && mainConfigureForm.mFifteen.TrmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TrmUpdate(mainConfigureForm.mFifteen.TrmPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.VidConModel()) && mainConfigureForm.mSixteen.VdcOC && mainConfigureForm.mSixteen.VdcOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].VidConUpdate(mainConfigureForm.mSixteen.VdcPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.DeskSignModel()) && mainConfigureForm.mSeventeen.DskOC && mainConfigureForm.mSeventeen.DskPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // For the desk-sign app, DskPresence is the flag tested and DskStatus is the
                    // value sent. This reverses the naming of most other apps, where a Presence
                    // field is the value passed.
                    mainConfigureForm.aoLorrenexDevices[l].DeskSignUpdate(mainConfigureForm.mSeventeen.DskStatus);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.WebexModel()) && mainConfigureForm.mEighteen.WxtOC && mainConfigureForm.mEighteen.WxtOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // Webex is tested after the desk-sign app. With both strings in the model and
                    // both apps live, DeskSignUpdate wins and WextUpdate is not called.
                    mainConfigureForm.aoLorrenexDevices[l].WextUpdate(mainConfigureForm.mEighteen.WxtPresence);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.NineteenModel()) && mainConfigureForm.mNineteen.OC && mainConfigureForm.mNineteen.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // From mNineteen on, the objects share the member names OC, On and Presence.
                    // These branches differ only in which object, model string and update method
                    // they use.
                    mainConfigureForm.aoLorrenexDevices[l].NineteenUpdate(mainConfigureForm.mNineteen.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyModel()) && mainConfigureForm.mTwenty.OC && mainConfigureForm.mTwenty.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyUpdate(mainConfigureForm.mTwenty.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyOneModel()) && mainConfigureForm.mTwentyOne.OC && mainConfigureForm.mTwentyOne.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyOneUpdate(mainConfigureForm.mTwentyOne.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyTwoModel()) && mainConfigureForm.mTwentyTwo.OC && mainConfigureForm.mTwentyTwo.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyTwoUpdate(mainConfigureForm.mTwentyTwo.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyThreeModel()) && mainConfigureForm.mTwentyThree.OC && mainConfigureForm.mTwentyThree.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyThreeUpdate(mainConfigureForm.mTwentyThree.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFourModel()) && mainConfigureForm.mTwentyFour.OC && mainConfigureForm.mTwentyFour.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFourUpdate(mainConfigureForm.mTwentyFour.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFiveModel()) && mainConfigureForm.mTwentyFive.OC && mainConfigureForm.mTwentyFive.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFiveUpdate(mainConfigureForm.mTwentyFive.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentySixModel()) && mainConfigureForm.mTwentySix.OC && mainConfigureForm.mTwentySix.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // mTwentySix is the last app tried in this chain. If it fails too, control
                    // falls to the final else.
                    mainConfigureForm.aoLorrenexDevices[l].TwentySixUpdate(mainConfigureForm.mTwentySix.Presence);
                }
                else
                {
                    // The fallback sends 뽒뽅 when no other app claims the device. Example: a model
                    // holding the Slack and Zoom strings, with ZoomOC true but ZoomOn false,
                    // matches no branch above and ends here, so the chat-app status is shown.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].sendStatus(뽒뽅);
                }

            }
            else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.SlackModel()) && isLoggedIn && !isPrimary && !뽒뽅.Equals(AppStrings.Models.ExcludedStatus()))
            {
                // This branch runs only when isPrimary is false and 뽒뽅 differs from
                // AppStrings.Models.ExcludedStatus(). When 뽒뽅 equals that status, a device whose
                // model merely contains the Slack string gets nothing at all, and its light and
                // isConnected stay as they were.
                if (hasPriority)
                {
                    // 뽒뽅 is sent right away here, and it cannot be the excluded status because the
                    // enclosing condition has already ruled that out.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].sendStatus(뽒뽅);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BroadViewModel()) && mainConfigureForm.mTwo.BroadViewOC && mainConfigureForm.mTwo.onBreak)
                {
                    // The first pass repeats the primary-branch chain with the same flags and
                    // order. Only when every app fails there does the second pass below try each
                    // app's Alt flag.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].BVupdate(mainConfigureForm.mTwo.OBreakStatus);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.PureCloudModel()) && mainConfigureForm.mThree.PureCloudOC && mainConfigureForm.mThree.pCloudOC)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].PCUpdate(mainConfigureForm.mThree.PCloudPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.EmsModel()) && mainConfigureForm.mFour.EMSOC && mainConfigureForm.mFour.eMSStatus)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // EMSupdate again receives EMSoff, as in the primary branch. The non-primary
                    // path changes which devices qualify, not what each app sends.
                    mainConfigureForm.aoLorrenexDevices[l].EMSupdate(mainConfigureForm.mFour.EMSoff);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GenesysModel()) && mainConfigureForm.mFive.GenesysOC && mainConfigureForm.mFive.GenesysOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].GenesysUpdate(mainConfigureForm.mFive.GenesysPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.RingCentralModel()) && mainConfigureForm.mTen.rcOC && mainConfigureForm.mTen.rCondition)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].RCupdate(mainConfigureForm.mTen.rCstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GsModel()) && mainConfigureForm.mEleven.GSoC && mainConfigureForm.mEleven.GSlive)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].GSupdate(mainConfigureForm.mEleven.gSstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.ZoomModel()) && mainConfigureForm.mTwelve.ZoomOC && mainConfigureForm.mTwelve.ZoomOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].Zoomupdate(mainConfigureForm.mTwelve.ZoomPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.UctModel()) && mainConfigureForm.mThirteen.UctOC && mainConfigureForm.mThirteen.UctOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].UCTUpdate(mainConfigureForm.mThirteen.UctPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BwenModel()) && mainConfigureForm.mFourteen.BwenOC && mainConfigureForm.mFourteen.BwenOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].BwenUpdate(mainConfigureForm.mFourteen.BwenCalling);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TrmModel()) && mainConfigureForm.mFifteen.TrmOC && mainConfigureForm.mFifteen.TrmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TrmUpdate(mainConfigureForm.mFifteen.TrmPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.VidConModel()) && mainConfigureForm.mSixteen.VdcOC && mainConfigureForm.mSixteen.VdcOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].VidConUpdate(mainConfigureForm.mSixteen.VdcPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.DeskSignModel()) && mainConfigureForm.mSeventeen.DskOC && mainConfigureForm.mSeventeen.DskPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].DeskSignUpdate(mainConfigureForm.mSeventeen.DskStatus);

                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.WebexModel()) && mainConfigureForm.mEighteen.WxtOC && mainConfigureForm.mEighteen.WxtOn)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].WextUpdate(mainConfigureForm.mEighteen.WxtPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.NineteenModel()) && mainConfigureForm.mNineteen.OC && mainConfigureForm.mNineteen.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].NineteenUpdate(mainConfigureForm.mNineteen.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyModel()) && mainConfigureForm.mTwenty.OC && mainConfigureForm.mTwenty.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyUpdate(mainConfigureForm.mTwenty.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyOneModel()) && mainConfigureForm.mTwentyOne.OC && mainConfigureForm.mTwentyOne.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyOneUpdate(mainConfigureForm.mTwentyOne.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyTwoModel()) && mainConfigureForm.mTwentyTwo.OC && mainConfigureForm.mTwentyTwo.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyTwoUpdate(mainConfigureForm.mTwentyTwo.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyThreeModel()) && mainConfigureForm.mTwentyThree.OC && mainConfigureForm.mTwentyThree.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyThreeUpdate(mainConfigureForm.mTwentyThree.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFourModel()) && mainConfigureForm.mTwentyFour.OC && mainConfigureForm.mTwentyFour.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFourUpdate(mainConfigureForm.mTwentyFour.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFiveModel()) && mainConfigureForm.mTwentyFive.OC && mainConfigureForm.mTwentyFive.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFiveUpdate(mainConfigureForm.mTwentyFive.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentySixModel()) && mainConfigureForm.mTwentySix.OC && mainConfigureForm.mTwentySix.On)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentySixUpdate(mainConfigureForm.mTwentySix.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BroadViewModel()) && mainConfigureForm.mTwo.BroadViewOC && mainConfigureForm.mTwo.onBreakAlt)
                {
                    // Second pass: the same apps in the same order, but each is tested with its
                    // Alt flag (here onBreakAlt) in place of the first-pass flag. The OC-style
                    // field and the value sent stay the same, and these Alt flags are read only in
                    // this non-primary branch. Example: a model with the BroadView and Zoom
                    // strings, where onBreak is false but onBreakAlt is true and ZoomOC and ZoomOn
                    // are true, is claimed by Zoom in the first pass and never reaches this test.
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // BVupdate gets the same OBreakStatus as in the first pass. A match on the Alt
                    // flag changes only whether BroadView claims the device, not what it shows.
                    mainConfigureForm.aoLorrenexDevices[l].BVupdate(mainConfigureForm.mTwo.OBreakStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.PureCloudModel()) && mainConfigureForm.mThree.PureCloudOC && mainConfigureForm.mThree.pCloudAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].PCUpdate(mainConfigureForm.mThree.PCloudPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.EmsModel()) && mainConfigureForm.mFour.EMSOC && mainConfigureForm.mFour.eMSStatusAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].EMSupdate(mainConfigureForm.mFour.EMSoff);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GenesysModel()) && mainConfigureForm.mFive.GenesysOC && mainConfigureForm.mFive.GenesysOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].GenesysUpdate(mainConfigureForm.mFive.GenesysPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.RingCentralModel()) && mainConfigureForm.mTen.rcOC && mainConfigureForm.mTen.rConditionAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].RCupdate(mainConfigureForm.mTen.rCstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.GsModel()) && mainConfigureForm.mEleven.GSoC && mainConfigureForm.mEleven.GSliveAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].GSupdate(mainConfigureForm.mEleven.gSstatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.ZoomModel()) && mainConfigureForm.mTwelve.ZoomOC && mainConfigureForm.mTwelve.ZoomOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].Zoomupdate(mainConfigureForm.mTwelve.ZoomPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.UctModel()) && mainConfigureForm.mThirteen.UctOC && mainConfigureForm.mThirteen.UctOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].UCTUpdate(mainConfigureForm.mThirteen.UctPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.BwenModel()) && mainConfigureForm.mFourteen.BwenOC && mainConfigureForm.mFourteen.BwenOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].BwenUpdate(mainConfigureForm.mFourteen.BwenCalling);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TrmModel()) && mainConfigureForm.mFifteen.TrmOC && mainConfigureForm.mFifteen.TrmOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TrmUpdate(mainConfigureForm.mFifteen.TrmPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.VidConModel()) && mainConfigureForm.mSixteen.VdcOC && mainConfigureForm.mSixteen.VdcOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].VidConUpdate(mainConfigureForm.mSixteen.VdcPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.DeskSignModel()) && mainConfigureForm.mSeventeen.DskOC && mainConfigureForm.mSeventeen.DskPresenceAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // The desk-sign Alt flag is DskPresenceAlt, which keeps the pairing from the
                    // first pass where DskPresence served as the flag.
                    mainConfigureForm.aoLorrenexDevices[l].DeskSignUpdate(mainConfigureForm.mSeventeen.DskStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.WebexModel()) && mainConfigureForm.mEighteen.WxtOC && mainConfigureForm.mEighteen.WxtOnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].WextUpdate(mainConfigureForm.mEighteen.WxtPresence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.NineteenModel()) && mainConfigureForm.mNineteen.OC && mainConfigureForm.mNineteen.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].NineteenUpdate(mainConfigureForm.mNineteen.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyModel()) && mainConfigureForm.mTwenty.OC && mainConfigureForm.mTwenty.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyUpdate(mainConfigureForm.mTwenty.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyOneModel()) && mainConfigureForm.mTwentyOne.OC && mainConfigureForm.mTwentyOne.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyOneUpdate(mainConfigureForm.mTwentyOne.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyTwoModel()) && mainConfigureForm.mTwentyTwo.OC && mainConfigureForm.mTwentyTwo.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyTwoUpdate(mainConfigureForm.mTwentyTwo.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyThreeModel()) && mainConfigureForm.mTwentyThree.OC && mainConfigureForm.mTwentyThree.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyThreeUpdate(mainConfigureForm.mTwentyThree.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFourModel()) && mainConfigureForm.mTwentyFour.OC && mainConfigureForm.mTwentyFour.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFourUpdate(mainConfigureForm.mTwentyFour.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentyFiveModel()) && mainConfigureForm.mTwentyFive.OC && mainConfigureForm.mTwentyFive.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    mainConfigureForm.aoLorrenexDevices[l].TwentyFiveUpdate(mainConfigureForm.mTwentyFive.Presence);
                }
                else if (mainConfigureForm.aoLorrenexDevices[l].model.Contains(AppStrings.Models.TwentySixModel()) && mainConfigureForm.mTwentySix.OC && mainConfigureForm.mTwentySix.OnAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // mTwentySix with OnAlt is the last test. When it fails, the else below sends
                    // 뽒뽅.
                    mainConfigureForm.aoLorrenexDevices[l].TwentySixUpdate(mainConfigureForm.mTwentySix.Presence);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[l].isConnected = true;
                    // This fallback runs only with isPrimary false and 뽒뽅 not equal to the
                    // excluded status, so the value sent here is never that status, unlike the
                    // primary-branch fallback.
                    mainConfigureForm.aoLorrenexDevices[l].sendStatus(뽒뽅);
                }
            }
        }

        /// <summary>
        /// Turns on isLoggedIn and refreshes the lights unless 뼀뻰 is set. It then unlocks the chat-app
        /// settings controls, but only when mAppCount is above zero.
        /// </summary>
        internal void oSenable()
        {
            // This must be set before OCupdate runs, because every lighting branch requires isLoggedIn to
            // be true.
            isLoggedIn = true;

            // When 뼀뻰 is true the refresh is skipped but isLoggedIn stays set. Later calls to
            // OCupdate(int) will therefore still pass the isLoggedIn test.
            if (!뼀뻰)
            {
                // This calls the parameterless OCupdate overload, not OCupdate(int) above, so no
                // device index is passed.
                OCupdate();
                
            }
            // With mAppCount at zero, isLoggedIn stays true and the lights may already have been
            // refreshed. Every control below keeps its current Enabled state.
            if (mainConfigureForm.mAppCount > 0)
            {

                
                // These steps only switch controls on. Nothing in this method sets Enabled to
                // false, so a control that is already enabled stays enabled.
                mainConfigureForm.labelSlackOn.Enabled = true;
                mainConfigureForm.txtSlackToken.Enabled = true;
                mainConfigureForm.btnLoadSlack.Enabled = true;
                // 뽒뼃 is enabled unconditionally along with the form's own controls, while 뽒뼯 below
                // depends on mainConfigureForm.tokenRead.
                뽒뼃.Enabled = true;
                // With tokenRead false, 뽒뼯 keeps its current Enabled value, which may still be
                // true from an earlier call.
                if (mainConfigureForm.tokenRead)
                {
                    뽒뼯.Enabled = true;
                }
                // brnSlackSave and btnSlackLoadStatus are enabled after the 뽒뼯 check, whatever
                // tokenRead holds.
                mainConfigureForm.brnSlackSave.Enabled = true;
                mainConfigureForm.btnSlackLoadStatus.Enabled = true;

                // SetBroadviewParents and then SetJabberParents run last, after every control
                // above has been enabled. Like the enabling, they are skipped entirely when
                // mAppCount is zero or negative.
                SetBroadviewParents();
                SetJabberParents();

            }
        }

    }
}
