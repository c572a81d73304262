/*
 * Turns a status string from one of two clients into device output. HandlePrimaryClientStatus
 * reads its per-status settings tables from mainConfigureForm.slackApp and
 * HandleSecondaryClientStatus reads them from mainConfigureForm.skypeApp. Both fill the same
 * instance fields (lightColor, flashSetting, soundSetting and extraSetting1 to extraSetting3) from
 * the row at deviceIndex, then call ApplyStatus with a tag that differs between the two handlers.
 * The status a.eg.뼆뼆() instead sets lightOff, waits on the blink thread and turns the light off.
 * Each call first checks four pause flags, then runs its branch between a WaitOne and Reset on
 * statusUpdateHandle and a Set in a finally block.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Timers;
using Clifton.Core.Pipes;
using System.Management;
using System.ServiceModel;
using Blynclight;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Timer = System.Timers.Timer;
using System.Web;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// The status is compared with each branch's value in order, and only the first equal one
        /// runs. A status that equals none of them writes no field and sends nothing, but the call
        /// still waits for statusUpdateHandle, resets it and signals it again.
        /// </summary>
        internal void HandlePrimaryClientStatus(string status)
        {
            // xx_mode starts false on every call. It becomes true only when column 0 of the chosen
            // row equals a.eg.뼯() after passing through
            // Localization.GetEnUsStringFromLocalizedString. Because it is local, a match on an
            // earlier call never carries over.
            bool xx_mode = false;
            // The four flags are read once, before the wait. A call that returns here never
            // touches statusUpdateHandle. A flag that changes while a call is already waiting
            // below does not stop that call's branch.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
                return;
            // WaitOne has no timeout, so this call blocks until the handle is signaled. Reset then
            // leaves the handle unsignaled, and later callers of either handler wait at WaitOne
            // until this call's finally block runs Set.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            // The try starts only after Reset, so the finally block's Set always follows this
            // call's own Reset. An IndexOutOfRangeException from an out-of-range deviceIndex or a
            // short row, or any exception from ApplyStatus, still signals the handle before it
            // propagates to the caller.
            try
            {
            // Each branch reads a different table on slackApp, indexed by deviceIndex. Each row needs at least 4
            // entries, or 7 for the device kinds listed below, or indexing throws.
            if (status == a.eg.뻽뼱())
            {
                // If column 0 does not match, the branch ends here. No field is written and
                // ApplyStatus is not called, so the fields keep the values of the last status that
                // was applied. Only column 0 is converted through Localization; columns 1 to 6 are
                // copied as stored.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                // Example: deviceType 4 with a seven-entry row whose column 0 matches gives
                // lightColor entry 1, flashSetting entry 2, soundSetting entry 3 and the three
                // extra settings entries 4, 5 and 6, and then ApplyStatus runs. With deviceType 5,
                // only the first three assignments happen before the call.
                if (xx_mode)
                {
                    // Column 1 goes to lightColor, column 3 to soundSetting and column 2 to flashSetting. The order differs
                    // from the column order, so keep this mapping when editing any branch.
                    lightColor = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][2];
                    // Only these nine deviceType values read columns 4 to 6. For any other kind, extraSetting1, extraSetting2
                    // and extraSetting3 keep whatever an earlier status stored.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        // A row that is too short fails partway. If index 4, 5 or 6 is missing,
                        // lightColor, soundSetting and flashSetting already hold this row's values
                        // when the read throws, and ApplyStatus is not reached.
                        extraSetting1 = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.incomingIMSettings[deviceIndex][6];
                    }
                    // ApplyStatus gets only the fixed tag a.eg.뻽뼯() and the raw status string, not
                    // the row. Any row values it uses must therefore come through the fields
                    // written just above. Every primary branch passes this same tag.
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뻧())
            {
                // Same steps as the first branch, but reading table incomingCallSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.incomingCallSettings[deviceIndex][6];
                    }
                    // The incoming-IM and incoming-call branches pass the same tag. Only the
                    // status string in the second argument tells them apart.
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                // Same steps, reading table onCallSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // onCallSettings is read only when status equals a.eg.뼆뽐(). Since branches are
                    // tested in order, a value equal to an earlier branch's value would be handled
                    // there instead.
                    lightColor = mainConfigureForm.slackApp.onCallSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.onCallSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.onCallSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.onCallSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.onCallSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.onCallSettings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻶뼕())
            {
                // Same steps, reading table activeSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.activeSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // activeSettings sits at the place in the list where the secondary handler
                    // reads skypeApp.availableSettings. The two tables are separate, so editing
                    // one leaves the other client's output unchanged.
                    lightColor = mainConfigureForm.slackApp.activeSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.activeSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.activeSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.activeSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.activeSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.activeSettings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                // Same steps, reading table awaySettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.slackApp.awaySettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.awaySettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.awaySettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.awaySettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.awaySettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.awaySettings[deviceIndex][6];
                    }
                    // ApplyStatus is called again even when the row equals the one applied last
                    // time. Nothing here compares the new values with the old ones.
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뽖())
            {
                // Same steps, reading table customStatusSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatusSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // Example: with deviceType 14 this branch reads columns 4 to 6 of
                    // customStatusSettings. With deviceType 15, which is not in the list, the
                    // extra settings keep the values stored by whichever handler last wrote them.
                    lightColor = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatusSettings[deviceIndex][6];
                    }
                    // The custom status tables are read only by this handler. The secondary
                    // handler has no branch for these statuses, so passing them there changes
                    // nothing.
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뽅())
            {
                // Same steps, reading table customStatus1Settings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatus1Settings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뼠())
            {
                // Same steps, reading table customStatus2Settings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatus2Settings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뻷())
            {
                // Same steps, reading table customStatus3Settings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // The nine-value deviceType test is repeated word for word in all eighteen
                    // table branches across both handlers. A device kind that should use columns 4
                    // to 6 must be added to every copy, or the branches where it is missing will
                    // keep stale extra settings for it.
                    lightColor = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatus3Settings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뻱())
            {
                // Same steps, reading table customStatus4Settings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatus4Settings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뻰뼃())
            {
                // Same steps, reading table customStatus5Settings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // customStatus5Settings is the last table read in this handler. Any status
                    // past this point is either a.eg.뼆뼆() or matches nothing.
                    lightColor = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][1];
                    soundSetting = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][3];
                    flashSetting = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.slackApp.customStatus5Settings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼯(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // For this status no table is read and nothing is sent. lightOff is set before
                // WaitForBlinkThread() and then TurnOffLight() run, so both calls see it as true.
                lightOff = true;
                // This branch ignores xx_mode and reads no table. It does not clear lightColor or
                // the other settings, so those keep their values until the next status that
                // reaches ApplyStatus.
                WaitForBlinkThread();
                // TurnOffLight runs only after WaitForBlinkThread returns, and both run before the
                // finally block signals the handle.
                TurnOffLight();
            }
            }
            finally
            {
            // Only this Set signals the handle again within these methods. If it were removed or
            // moved out of the finally block, every later call to either handler would stay
            // blocked at WaitOne.
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Same as HandlePrimaryClientStatus, but it reads the skypeApp tables and sends with a.eg.뻽뼔().
        /// Its status list differs in three places: a.eg.뼆뼍(), a.eg.뻽뽈() and a.eg.뼆뻵() stand where
        /// the primary list has a.eg.뻶뼕(), a.eg.뻰뽖() and a.eg.뻰뽅(). The primary list's last four
        /// statuses have no branch here.
        /// </summary>
        internal void HandleSecondaryClientStatus(string status)
        {
            // Like the primary handler's flag, this is fresh on each call and becomes true only
            // through a column-0 match against a.eg.뼯().
            bool xx_mode = false;
            // While any of these flags is set, a secondary status is dropped, not queued. It is
            // not replayed when the flag clears.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
                return;
            // Uses the same statusUpdateHandle handle as the primary handler. Primary and secondary statuses
            // therefore never write the shared fields at the same time.
            statusUpdateHandle.WaitOne();
            // Reset runs only after WaitOne returns. From here until the finally block, callers of
            // either handler that reach WaitOne are blocked.
            statusUpdateHandle.Reset();
            // An out-of-range deviceIndex, a short row or an exception from ApplyStatus can leave
            // the fields partly written, but control still reaches the finally block.
            try
            {
            // Each branch reads its own skypeApp table, indexed by deviceIndex, with the same column layout as
            // the primary tables.
            if (status == a.eg.뻽뼱())
            {
                // The skypeApp table is named incomingImSettings with a lower-case m, while the
                // primary table is incomingIMSettings. Keep both spellings when editing either
                // handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    // Column 1 goes to lightColor, column 3 to soundSetting and column 2 to flashSetting, the same mapping as
                    // the primary handler.
                    lightColor = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.incomingImSettings[deviceIndex][6];
                    }
                    // The tag a.eg.뻽뼔() is what separates this handler's output from the primary
                    // handler's a.eg.뻽뼯(). Both handlers write the same fields, so those fields
                    // hold the values of whichever call wrote them last.
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뻧())
            {
                // Same steps, reading table incomingCallSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.incomingCallSettings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                // Same steps, reading table onCallSettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.onCallSettings[deviceIndex][6];
                    }
                    // Every branch in this handler passes the same tag, so only the status string
                    // tells ApplyStatus which branch made the call.
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                // Same steps, reading table availableSettings. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.availableSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.availableSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.availableSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.availableSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.availableSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.availableSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.availableSettings[deviceIndex][6];
                    }
                    // availableSettings has no counterpart in the primary handler, which reads its
                    // activeSettings table at this place in the list.
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                // Same steps, reading table awaySettings.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.awaySettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.awaySettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.awaySettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.awaySettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.awaySettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.awaySettings[deviceIndex][6];
                    }
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                // Same steps, reading table busySettings. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.busySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.busySettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.busySettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.busySettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.busySettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.busySettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.busySettings[deviceIndex][6];
                    }
                    // A device kind outside the nine leaves extraSetting1 to extraSetting3 as the
                    // last writer set them, and that writer may be either handler.
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                // Same steps, reading table dndSettings. This status has no branch in the primary handler.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.skypeApp.dndSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                    xx_mode = true;
                if (xx_mode)
                {
                    lightColor = mainConfigureForm.skypeApp.dndSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.skypeApp.dndSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.skypeApp.dndSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 ||
                        deviceType == 21 || deviceType == 7 || deviceType == 13 ||
                        deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.skypeApp.dndSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.skypeApp.dndSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.skypeApp.dndSettings[deviceIndex][6];
                    }
                    // dndSettings is the last table read in this handler. A status that matches no
                    // branch, including any of the primary handler's custom statuses, passes
                    // through without writing anything.
                    ApplyStatus(a.eg.뻽뼔(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // Same reset as the primary handler: the flag is set first, then WaitForBlinkThread() and TurnOffLight() run
                // in that order.
                lightOff = true;
                // Either client's a.eg.뼆뼆() sets the same shared lightOff field and calls the same
                // two methods, whichever client's status was applied last.
                WaitForBlinkThread();
                TurnOffLight();
            }
            }
            finally
            {
            // Both handlers share this handle, so a primary call blocked at its own WaitOne can
            // also be released by this Set.
            statusUpdateHandle.Set();
            }
        }
    }
}
