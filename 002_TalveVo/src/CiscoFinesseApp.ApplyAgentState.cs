/*
 * Turns the agent state held in curMode into a change of the app's tracked mode, and reacts once
 * per real change. uStatus first makes sure a status has been read, then matches curMode against
 * the ipMod mode constants; each matching branch moves cMode into fMode, stores the new mode in
 * cMode and sets update. Only when fMode and cMode then differ does it call trayCallback, post
 * that mode's screen update and up to four AlarmR sound timers to mainConfigureForm's thread, call
 * cleaning() and set noMidCallInput. The ready and wrap branches can be limited to a list of queue
 * names. A timer started right after leaving login may take its countdown from a stored time
 * instead of its configured seconds.
 */
using System;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Meant to be called again and again with whatever status is current. Repeated calls in
        /// the same mode only rewrite fMode, cMode and update and then fall out of the else-if
        /// chain, so tray text, screen updates and sounds fire once per transition, not once per
        /// call. A curMode that is null, empty or matches none of the constants leaves every field
        /// untouched.
        /// </summary>
        internal void uStatus()
        {
            // statusReady gates the rest of the method: if ReadNewStatus does not set it, nothing
            // else happens on this call and the read is tried again on the next one.
            if (!statusReady)
            {
                ReadNewStatus();
            }
            // Branches are tested in a fixed order with ordinal, case-sensitive string Equals, so
            // curMode has to carry exactly the text of one ipMod ...ModeENG constant to be acted
            // on.
            if (statusReady && !String.IsNullOrEmpty(curMode))
            {
                if (curMode.Equals(ipMod.readyModeENG))
                {
                    // With readyQueOnlyEnable on, entering ready is accepted only while the
                    // current skill group is in readyQNames. An empty readyQNames skips the check,
                    // so the filter is off rather than blocking every queue.
                    if (readyQueOnlyEnable)
                    {
                        bool okgo = false;
                        // Both the current queue name and the list are lowercased, so "Sales" in
                        // the list matches a skill group reported as "SALES".
                        string curQ = curQi.SkillGroupName.ToLower();
                        string ck = readyQNames.ToLower();
                        if (!String.IsNullOrEmpty(ck))
                        {
                            // StringSplitOptions.None keeps empty entries, so a doubled or
                            // trailing delimiter adds an empty name, which can match only an empty
                            // skill group name. Names are compared whole and untrimmed, so a space
                            // next to a delimiter stops a name from matching.
                            string[] queNames = ck.Split(new string[] { ipMod.pDelimeter }, StringSplitOptions.None);
                            if (queNames.Length >= 1)
                            {
                                // Linear scan that stops at the first hit. Example: a list of
                                // "sales" and "support" joined by ipMod.pDelimeter with
                                // SkillGroupName "Support" gives curQ "support", which differs
                                // from index 0, equals index 1, sets okgo and breaks.
                                for (int i = 0; i < queNames.Length; i++)
                                {
                                    if (curQ.Equals(queNames[i]))
                                    {
                                        okgo = true;
                                        break;
                                    }
                                }
                                // A queue not in the list returns before fMode, cMode or update
                                // are touched, so the app stays in its previous mode and re-checks
                                // on the next call.
                                if (!okgo) { return; }
                            }
                        }
                    }
                    // fMode has to be taken before cMode is overwritten: it is both the change
                    // test just below and the "came from login" test used by each timer.
                    fMode = cMode;
                    cMode = ipMod.readyModeENG;
                    // update is set on every call that reaches here, changed mode or not; in this
                    // method the not-ready and logged-out branches are the ones that clear it.
                    update = true;
                    // Only a real transition into ready gets past this test; staying in ready
                    // changes nothing the user can see or hear.
                    if (!fMode.Equals(cMode))
                    {
                        // trayCallback runs synchronously on the calling thread with the ready
                        // display text, while the screen work below is posted to the form's
                        // thread.
                        trayCallback(ipMod.readyModeTXT);
                        // Control.BeginInvoke posts runningUpdateThread to mainConfigureForm's
                        // thread and returns at once; the form's window handle must already exist
                        // or the call throws.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateThread));
                        // cleaning() runs here synchronously, so it has finished before the posted
                        // screen update or any playSoundStart posted below gets to run.
                        cleaning();
                        // Row 0 of readyModAlarmInfo holds this mode's alarm settings as text:
                        // entries 8 to 11 switch the four sounds on when equal to ipMod.SoundTrue,
                        // and entries 12 to 15 hold each sound's counter, paired by position (8
                        // with 12, 9 with 13, 10 with 14, 11 with 15).
                        if (readyModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            // Each enabled sound gets its own AlarmR that refers back to this app
                            // through ccc, so up to four timers can be running for one mode
                            // change.
                            AlarmR readyTimer0 = new AlarmR();
                            readyTimer0.ccc = this;
                            readyTimer0.counter = 0;
                            // int.TryParse writes 0 when the text is not a whole number, such as
                            // "abc", "2.5" or an empty string, so a bad setting turns this sound
                            // off instead of throwing.
                            int.TryParse(readyModAlarmInfo[0][12], out readyTimer0.counter);
                            // The test is made on the configured value. A zero, negative or
                            // unparsable setting means this timer is never started, even if a
                            // stored login time would have given it a countdown.
                            if (readyTimer0.counter > 0)
                            {
                                // Only when the previous mode was login is the configured counter
                                // replaced by the time left until cfAlarmReadyTime0.
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // The stored time is subtracted from the current UTC time, so
                                    // the gap is only right if cfAlarmReadyTime0 is held in UTC; a
                                    // positive result means that moment is still ahead.
                                    TimeSpan logtime = cfAlarmReadyTime0 - DateTime.Now.ToUniversalTime();
                                    // Stored times more than two days in the past are ignored and
                                    // the parsed counter stays. Example: a time 90 seconds ahead
                                    // gives 90; one 30 seconds ago gives TotalDays of about
                                    // -0.0003 and a counter of -30; one three days ago fails this
                                    // test and keeps the configured value.
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // The cast truncates toward zero, so 12.9 seconds becomes
                                        // 12 and -0.4 becomes 0. This value replaces the one
                                        // already checked above, so the counter handed to
                                        // playSoundStart can be zero or negative.
                                        readyTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // playSoundStart is posted to the same form thread as
                                // runningUpdateThread, after it, so the timer starts once the
                                // ready screen update has been queued.
                                this.mainConfigureForm.BeginInvoke(new Action(readyTimer0.playSoundStart));
                            }
                        }
                        // Second ready sound: switch in entry 9, counter text in entry 13, stored
                        // login-time source cfAlarmReadyTime1.
                        if (readyModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR readyTimer1 = new AlarmR();
                            readyTimer1.ccc = this;
                            readyTimer1.counter = 0;
                            // A failed parse leaves 0 and skips this timer, the same as an
                            // explicit zero in entry 13.
                            int.TryParse(readyModAlarmInfo[0][13], out readyTimer1.counter);
                            if (readyTimer1.counter > 0)
                            {
                                // fMode still holds the mode before ready, so this compares
                                // against where the agent came from, not where it is now.
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Example: cfAlarmReadyTime1 two minutes ahead in UTC gives a
                                    // TimeSpan of about 120 seconds.
                                    TimeSpan logtime = cfAlarmReadyTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Truncated whole seconds; about 120.7 seconds left
                                        // becomes 120.
                                        readyTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Posted independently of the first timer, so sound 0 and sound 1
                                // can both run after one change into ready.
                                this.mainConfigureForm.BeginInvoke(new Action(readyTimer1.playSoundStart));
                            }
                        }
                        // Third ready sound: switch in entry 10, counter text in entry 14, stored
                        // time cfAlarmReadyTime2.
                        if (readyModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR readyTimer2 = new AlarmR();
                            readyTimer2.ccc = this;
                            readyTimer2.counter = 0;
                            // Entry 14 is parsed fresh on every transition, so a changed setting
                            // takes effect on the next change into ready.
                            int.TryParse(readyModAlarmInfo[0][14], out readyTimer2.counter);
                            if (readyTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // With fMode equal to login, the stored UTC time decides the
                                    // countdown whenever it lies ahead or at most two days behind.
                                    TimeSpan logtime = cfAlarmReadyTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        readyTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Posted to the form's thread; nothing here waits for it to start.
                                this.mainConfigureForm.BeginInvoke(new Action(readyTimer2.playSoundStart));
                            }
                        }
                        // Fourth ready sound: switch in entry 11, counter text in entry 15, stored
                        // time cfAlarmReadyTime3.
                        if (readyModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR readyTimer3 = new AlarmR();
                            readyTimer3.ccc = this;
                            readyTimer3.counter = 0;
                            // Same parse rule as the other slots: non-numeric text in entry 15
                            // means no fourth sound.
                            int.TryParse(readyModAlarmInfo[0][15], out readyTimer3.counter);
                            if (readyTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Positive when cfAlarmReadyTime3 is still ahead of now in
                                    // UTC, negative once it has passed.
                                    TimeSpan logtime = cfAlarmReadyTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // A difference larger than int.MaxValue seconds does not
                                        // fit this cast; times more than two days behind never
                                        // reach it.
                                        readyTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(readyTimer3.playSoundStart));
                            }
                        }
                        // Leaving a transition into ready clears noMidCallInput; in this method
                        // only the login branch sets it true.
                        noMidCallInput = false;
                        // Returning here skips the remaining else-if tests; when the mode did not
                        // change, the chain ends on its own with the same effect.
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.wrapModeENG))
                {
                    // Wrap has its own queue filter, driven by wrapQueOnlyEnable and wrapQNames,
                    // independent of the ready filter; with it on, an unlisted queue leaves the
                    // app in its previous mode.
                    if (wrapQueOnlyEnable)
                    {
                        bool okgo = false;
                        // Lowercased for a case-insensitive match, just as for ready.
                        string curQ = curQi.SkillGroupName.ToLower();
                        string ck = wrapQNames.ToLower();
                        if (!String.IsNullOrEmpty(ck))
                        {
                            // Split on ipMod.pDelimeter with empty entries kept; entries are not
                            // trimmed.
                            string[] queNames = ck.Split(new string[] { ipMod.pDelimeter }, StringSplitOptions.None);
                            if (queNames.Length >= 1)
                            {
                                // Stops at the first name equal to the lowercased skill group; no
                                // match leaves okgo false.
                                for (int i = 0; i < queNames.Length; i++)
                                {
                                    if (curQ.Equals(queNames[i]))
                                    {
                                        okgo = true;
                                        break;
                                    }
                                }
                                // Rejection happens before fMode and cMode change, so the next
                                // call tests the queue again.
                                if (!okgo) { return; }
                            }
                        }
                    }
                    // Previous mode saved first so the change test and the login test below see
                    // the mode before wrap.
                    fMode = cMode;
                    cMode = ipMod.wrapModeENG;
                    // update stays true while in wrap, whether or not the mode just changed.
                    update = true;
                    // A transition into wrap is acted on once; further calls while in wrap skip
                    // this block.
                    if (!fMode.Equals(cMode))
                    {
                        // Tray gets the wrap display text synchronously.
                        trayCallback(ipMod.wrapModeTXT);
                        // runningUpdateWrap is posted to the form's thread and runs later, after
                        // this method has moved on.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateWrap));
                        // cleaning() finishes before runningUpdateWrap or any wrap timer runs,
                        // because both of those are only posted.
                        cleaning();
                        // Row 0 of wrapModAlarmInfo uses the same layout as the ready settings:
                        // switches at 8 to 11, counters at 12 to 15.
                        if (wrapModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR wrapTimer0 = new AlarmR();
                            wrapTimer0.ccc = this;
                            wrapTimer0.counter = 0;
                            // Entry 12 gives the configured counter; non-numeric text gives 0 and
                            // no timer.
                            int.TryParse(wrapModAlarmInfo[0][12], out wrapTimer0.counter);
                            if (wrapTimer0.counter > 0)
                            {
                                // Coming from login is the only case in which the stored wrap time
                                // replaces the configured counter.
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // cfAlarmWrapTime0 minus UTC now; positive while that moment
                                    // is still ahead.
                                    TimeSpan logtime = cfAlarmWrapTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Example: a stored time five seconds ahead gives 5; one
                                        // ten minutes behind gives -600, which is still within two
                                        // days and so is used.
                                        wrapTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Posted after runningUpdateWrap on the same form thread.
                                this.mainConfigureForm.BeginInvoke(new Action(wrapTimer0.playSoundStart));
                            }
                        }
                        // Second wrap sound: switch at entry 9, counter at 13, stored time
                        // cfAlarmWrapTime1.
                        if (wrapModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR wrapTimer1 = new AlarmR();
                            wrapTimer1.ccc = this;
                            wrapTimer1.counter = 0;
                            // Zero or unparsable text in entry 13 turns this sound off for this
                            // transition.
                            int.TryParse(wrapModAlarmInfo[0][13], out wrapTimer1.counter);
                            if (wrapTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // The two-day limit below decides whether this difference is
                                    // used.
                                    TimeSpan logtime = cfAlarmWrapTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        wrapTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Each slot runs through its own AlarmR, so turning one slot off
                                // leaves the others as they are.
                                this.mainConfigureForm.BeginInvoke(new Action(wrapTimer1.playSoundStart));
                            }
                        }
                        // Third wrap sound: switch at 10, counter at 14, stored time
                        // cfAlarmWrapTime2.
                        if (wrapModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR wrapTimer2 = new AlarmR();
                            wrapTimer2.ccc = this;
                            wrapTimer2.counter = 0;
                            // Parsed on every transition into wrap, never cached.
                            int.TryParse(wrapModAlarmInfo[0][14], out wrapTimer2.counter);
                            if (wrapTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmWrapTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Whole seconds, truncated toward zero.
                                        wrapTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(wrapTimer2.playSoundStart));
                            }
                        }
                        // Fourth wrap sound: switch at 11, counter at 15, stored time
                        // cfAlarmWrapTime3.
                        if (wrapModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR wrapTimer3 = new AlarmR();
                            wrapTimer3.ccc = this;
                            wrapTimer3.counter = 0;
                            // Entry 15 gives the configured counter for the fourth sound.
                            int.TryParse(wrapModAlarmInfo[0][15], out wrapTimer3.counter);
                            if (wrapTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmWrapTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // May be negative when the stored time has already passed,
                                        // since the positive check was made earlier on the parsed
                                        // value.
                                        wrapTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(wrapTimer3.playSoundStart));
                            }
                        }
                        // noMidCallInput is cleared after a transition into wrap.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.notReadyModeENG))
                {
                    // Not ready has no queue filter; every transition into it is taken.
                    fMode = cMode;
                    cMode = ipMod.notReadyModeENG;
                    // Not ready clears update, unlike most other modes here; the next branch to
                    // run decides whether it is set again.
                    update = false;
                    // Only the first call after entering not ready gets past this test.
                    if (!fMode.Equals(cMode))
                    {
                        // Tray shows the not-ready text.
                        trayCallback(ipMod.notReadyModeTXT);
                        // runningUpdateNR is posted, not run, so the screen changes after this
                        // method returns or yields the form thread.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateNR));
                        cleaning();
                        // Row 0 of notReadyModAlarmInfo: switches at 8 to 11, counters at 12 to
                        // 15.
                        if (notReadyModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR notreadyTimer0 = new AlarmR();
                            notreadyTimer0.ccc = this;
                            notreadyTimer0.counter = 0;
                            // A failed parse leaves the counter at 0 and the timer is not started.
                            int.TryParse(notReadyModAlarmInfo[0][12], out notreadyTimer0.counter);
                            if (notreadyTimer0.counter > 0)
                            {
                                // Countdown override applies only when the previous mode was
                                // login.
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // cfAlarmNotReadyTime0 must be a UTC value for this difference
                                    // to mean the real time left.
                                    TimeSpan logtime = cfAlarmNotReadyTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Example: a stored time 45.5 seconds ahead gives 45.
                                        notreadyTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Posted to the form's thread behind runningUpdateNR.
                                this.mainConfigureForm.BeginInvoke(new Action(notreadyTimer0.playSoundStart));
                            }
                        }
                        // Second not-ready sound: switch at 9, counter at 13, stored time
                        // cfAlarmNotReadyTime1.
                        if (notReadyModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR notreadyTimer1 = new AlarmR();
                            notreadyTimer1.ccc = this;
                            notreadyTimer1.counter = 0;
                            int.TryParse(notReadyModAlarmInfo[0][13], out notreadyTimer1.counter);
                            if (notreadyTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Same two-day window applies; older stored times keep the
                                    // configured seconds.
                                    TimeSpan logtime = cfAlarmNotReadyTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        notreadyTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(notreadyTimer1.playSoundStart));
                            }
                        }
                        // Third not-ready sound: switch at 10, counter at 14, stored time
                        // cfAlarmNotReadyTime2.
                        if (notReadyModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR notreadyTimer2 = new AlarmR();
                            notreadyTimer2.ccc = this;
                            notreadyTimer2.counter = 0;
                            int.TryParse(notReadyModAlarmInfo[0][14], out notreadyTimer2.counter);
                            if (notreadyTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Difference between cfAlarmNotReadyTime2 and now in UTC.
                                    TimeSpan logtime = cfAlarmNotReadyTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        notreadyTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(notreadyTimer2.playSoundStart));
                            }
                        }
                        // Fourth not-ready sound: switch at 11, counter at 15, stored time
                        // cfAlarmNotReadyTime3.
                        if (notReadyModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR notreadyTimer3 = new AlarmR();
                            notreadyTimer3.ccc = this;
                            notreadyTimer3.counter = 0;
                            int.TryParse(notReadyModAlarmInfo[0][15], out notreadyTimer3.counter);
                            if (notreadyTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmNotReadyTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Replaces the checked counter, so it can end up zero or
                                        // negative.
                                        notreadyTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(notreadyTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into not ready.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.loginModeENG))
                {
                    // Login has no queue filter.
                    fMode = cMode;
                    cMode = ipMod.loginModeENG;
                    update = true;
                    // Entering login from any other mode passes; staying in login does not.
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.loginModeTXT);
                        // runningUpdateLI is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateLI));
                        cleaning();
                        // Row 0 of loginModAlarmInfo, same slot layout. There is no stored-time
                        // override in this branch: it runs only when fMode is not login, so the
                        // configured seconds are used as they are.
                        if (loginModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR loginTimer0 = new AlarmR();
                            loginTimer0.ccc = this;
                            loginTimer0.counter = 0;
                            // Non-numeric text or zero in entry 12 means no first login sound.
                            int.TryParse(loginModAlarmInfo[0][12], out loginTimer0.counter);
                            if (loginTimer0.counter > 0)
                            {
                                // Posted straight away with the parsed counter.
                                this.mainConfigureForm.BeginInvoke(new Action(loginTimer0.playSoundStart));
                            }
                        }
                        // Second login sound: switch at 9, counter at 13.
                        if (loginModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR loginTimer1 = new AlarmR();
                            loginTimer1.ccc = this;
                            loginTimer1.counter = 0;
                            int.TryParse(loginModAlarmInfo[0][13], out loginTimer1.counter);
                            if (loginTimer1.counter > 0)
                            {
                                this.mainConfigureForm.BeginInvoke(new Action(loginTimer1.playSoundStart));
                            }
                        }
                        // Third login sound: switch at 10, counter at 14.
                        if (loginModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR loginTimer2 = new AlarmR();
                            loginTimer2.ccc = this;
                            loginTimer2.counter = 0;
                            int.TryParse(loginModAlarmInfo[0][14], out loginTimer2.counter);
                            if (loginTimer2.counter > 0)
                            {
                                this.mainConfigureForm.BeginInvoke(new Action(loginTimer2.playSoundStart));
                            }
                        }
                        // Fourth login sound: switch at 11, counter at 15.
                        if (loginModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR loginTimer3 = new AlarmR();
                            loginTimer3.ccc = this;
                            loginTimer3.counter = 0;
                            int.TryParse(loginModAlarmInfo[0][15], out loginTimer3.counter);
                            if (loginTimer3.counter > 0)
                            {
                                this.mainConfigureForm.BeginInvoke(new Action(loginTimer3.playSoundStart));
                            }
                        }
                        // A transition into login is the one case in this method that sets
                        // noMidCallInput to true; any later transition into another handled mode
                        // clears it again.
                        noMidCallInput = true;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.loginErrorModeENG))
                {
                    // Login error is handled like the other modes and can follow login directly,
                    // in which case its timers take their countdowns from the stored login-error
                    // times.
                    fMode = cMode;
                    cMode = ipMod.loginErrorModeENG;
                    update = true;
                    // A repeated login-error status does nothing beyond refreshing fMode, cMode
                    // and update.
                    if (!fMode.Equals(cMode))
                    {
                        // Tray gets the login-error text.
                        trayCallback(ipMod.loginErrorModeTXT);
                        // runningUpdateLE is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateLE));
                        cleaning();
                        // Row 0 of loginErrorModAlarmInfo: switches at 8 to 11, counters at 12 to
                        // 15.
                        if (loginErrorModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR loginerrTimer0 = new AlarmR();
                            loginerrTimer0.ccc = this;
                            loginerrTimer0.counter = 0;
                            // Unparsable entry 12 gives 0 and skips this sound.
                            int.TryParse(loginErrorModAlarmInfo[0][12], out loginerrTimer0.counter);
                            if (loginerrTimer0.counter > 0)
                            {
                                // fMode equal to login means the agent went straight from login to
                                // login error.
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Positive while cfAlarmLoginErrorTime0 is still ahead of UTC
                                    // now.
                                    TimeSpan logtime = cfAlarmLoginErrorTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Example: 300.2 seconds left gives a counter of 300.
                                        loginerrTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(loginerrTimer0.playSoundStart));
                            }
                        }
                        // Second login-error sound: switch at 9, counter at 13, stored time
                        // cfAlarmLoginErrorTime1.
                        if (loginErrorModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR loginerrTimer1 = new AlarmR();
                            loginerrTimer1.ccc = this;
                            loginerrTimer1.counter = 0;
                            int.TryParse(loginErrorModAlarmInfo[0][13], out loginerrTimer1.counter);
                            if (loginerrTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmLoginErrorTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        loginerrTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(loginerrTimer1.playSoundStart));
                            }
                        }
                        // Third login-error sound: switch at 10, counter at 14, stored time
                        // cfAlarmLoginErrorTime2.
                        if (loginErrorModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR loginerrTimer2 = new AlarmR();
                            loginerrTimer2.ccc = this;
                            loginerrTimer2.counter = 0;
                            int.TryParse(loginErrorModAlarmInfo[0][14], out loginerrTimer2.counter);
                            if (loginerrTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmLoginErrorTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        loginerrTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(loginerrTimer2.playSoundStart));
                            }
                        }
                        // Fourth login-error sound: switch at 11, counter at 15, stored time
                        // cfAlarmLoginErrorTime3.
                        if (loginErrorModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR loginerrTimer3 = new AlarmR();
                            loginerrTimer3.ccc = this;
                            loginerrTimer3.counter = 0;
                            int.TryParse(loginErrorModAlarmInfo[0][15], out loginerrTimer3.counter);
                            if (loginerrTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmLoginErrorTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        loginerrTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(loginerrTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into login error.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.outCallModeENG))
                {
                    // Outgoing-call mode, tested only after every earlier branch failed to match.
                    fMode = cMode;
                    cMode = ipMod.outCallModeENG;
                    update = true;
                    // The tray, screen and sound work runs only on the transition into this mode.
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.outCallModeTXT);
                        // runningUpdateOUT is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateOUT));
                        cleaning();
                        // Row 0 of outCallModAlarmInfo, same layout: switches at 8 to 11, counters
                        // at 12 to 15.
                        if (outCallModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR outcallTimer0 = new AlarmR();
                            outcallTimer0.ccc = this;
                            outcallTimer0.counter = 0;
                            // Entry 12 parsed; 0 on failure.
                            int.TryParse(outCallModAlarmInfo[0][12], out outcallTimer0.counter);
                            if (outcallTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmOutCallTime0, measured against UTC
                                    // now.
                                    TimeSpan logtime = cfAlarmOutCallTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        // Truncated to whole seconds and used in place of the
                                        // configured counter.
                                        outcallTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(outcallTimer0.playSoundStart));
                            }
                        }
                        // Second out-call sound: switch at 9, counter at 13, stored time
                        // cfAlarmOutCallTime1.
                        if (outCallModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR outcallTimer1 = new AlarmR();
                            outcallTimer1.ccc = this;
                            outcallTimer1.counter = 0;
                            int.TryParse(outCallModAlarmInfo[0][13], out outcallTimer1.counter);
                            if (outcallTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmOutCallTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        outcallTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(outcallTimer1.playSoundStart));
                            }
                        }
                        // Third out-call sound: switch at 10, counter at 14, stored time
                        // cfAlarmOutCallTime2.
                        if (outCallModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR outcallTimer2 = new AlarmR();
                            outcallTimer2.ccc = this;
                            outcallTimer2.counter = 0;
                            int.TryParse(outCallModAlarmInfo[0][14], out outcallTimer2.counter);
                            if (outcallTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmOutCallTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        outcallTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(outcallTimer2.playSoundStart));
                            }
                        }
                        // Fourth out-call sound: switch at 11, counter at 15, stored time
                        // cfAlarmOutCallTime3.
                        if (outCallModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR outcallTimer3 = new AlarmR();
                            outcallTimer3.ccc = this;
                            outcallTimer3.counter = 0;
                            int.TryParse(outCallModAlarmInfo[0][15], out outcallTimer3.counter);
                            if (outcallTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmOutCallTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        outcallTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(outcallTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into out-call.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.incallModeENG))
                {
                    // In-call mode uses cfMode_incall for its screen update rather than a
                    // runningUpdate method.
                    fMode = cMode;
                    cMode = ipMod.incallModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.incallModeTXT);
                        // cfMode_incall is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_incall));
                        cleaning();
                        // Row 0 of incallModAlarmInfo, same slot layout as the other modes.
                        if (incallModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR incallTimer0 = new AlarmR();
                            incallTimer0.ccc = this;
                            incallTimer0.counter = 0;
                            // A bad or zero counter in entry 12 keeps this sound off.
                            int.TryParse(incallModAlarmInfo[0][12], out incallTimer0.counter);
                            if (incallTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Only used when the agent came straight from login.
                                    TimeSpan logtime = cfAlarmInCallTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        incallTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                // Queued after cfMode_incall.
                                this.mainConfigureForm.BeginInvoke(new Action(incallTimer0.playSoundStart));
                            }
                        }
                        // Second in-call sound: switch at 9, counter at 13, stored time
                        // cfAlarmInCallTime1.
                        if (incallModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR incallTimer1 = new AlarmR();
                            incallTimer1.ccc = this;
                            incallTimer1.counter = 0;
                            int.TryParse(incallModAlarmInfo[0][13], out incallTimer1.counter);
                            if (incallTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmInCallTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        incallTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(incallTimer1.playSoundStart));
                            }
                        }
                        // Third in-call sound: switch at 10, counter at 14, stored time
                        // cfAlarmInCallTime2.
                        if (incallModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR incallTimer2 = new AlarmR();
                            incallTimer2.ccc = this;
                            incallTimer2.counter = 0;
                            int.TryParse(incallModAlarmInfo[0][14], out incallTimer2.counter);
                            if (incallTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmInCallTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        incallTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(incallTimer2.playSoundStart));
                            }
                        }
                        // Fourth in-call sound: switch at 11, counter at 15, stored time
                        // cfAlarmInCallTime3.
                        if (incallModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR incallTimer3 = new AlarmR();
                            incallTimer3.ccc = this;
                            incallTimer3.counter = 0;
                            int.TryParse(incallModAlarmInfo[0][15], out incallTimer3.counter);
                            if (incallTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmInCallTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        incallTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(incallTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into in-call.
                        noMidCallInput = false;
                        return;

                    }
                }
                else if (curMode.Equals(ipMod.holdModeENG))
                {
                    // Hold mode; screen update through cfMode_hold.
                    fMode = cMode;
                    cMode = ipMod.holdModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.holdModeTXT);
                        // cfMode_hold is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_hold));
                        cleaning();
                        // Row 0 of holdModAlarmInfo: switches at 8 to 11, counters at 12 to 15.
                        if (holdModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR holdTimer0 = new AlarmR();
                            holdTimer0.ccc = this;
                            holdTimer0.counter = 0;
                            int.TryParse(holdModAlarmInfo[0][12], out holdTimer0.counter);
                            if (holdTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmHoldTime0, against UTC now.
                                    TimeSpan logtime = cfAlarmHoldTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        holdTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(holdTimer0.playSoundStart));
                            }
                        }
                        // Second hold sound: switch at 9, counter at 13, stored time
                        // cfAlarmHoldTime1.
                        if (holdModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR holdTimer1 = new AlarmR();
                            holdTimer1.ccc = this;
                            holdTimer1.counter = 0;
                            int.TryParse(holdModAlarmInfo[0][13], out holdTimer1.counter);
                            if (holdTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmHoldTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        holdTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(holdTimer1.playSoundStart));
                            }
                        }
                        // Third hold sound: switch at 10, counter at 14, stored time
                        // cfAlarmHoldTime2.
                        if (holdModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR holdTimer2 = new AlarmR();
                            holdTimer2.ccc = this;
                            holdTimer2.counter = 0;
                            int.TryParse(holdModAlarmInfo[0][14], out holdTimer2.counter);
                            if (holdTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmHoldTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        holdTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(holdTimer2.playSoundStart));
                            }
                        }
                        // Fourth hold sound: switch at 11, counter at 15, stored time
                        // cfAlarmHoldTime3.
                        if (holdModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR holdTimer3 = new AlarmR();
                            holdTimer3.ccc = this;
                            holdTimer3.counter = 0;
                            int.TryParse(holdModAlarmInfo[0][15], out holdTimer3.counter);
                            if (holdTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmHoldTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        holdTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(holdTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into hold.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.reserveModeENG))
                {
                    // Reserve mode; screen update through cfMode_reserve.
                    fMode = cMode;
                    cMode = ipMod.reserveModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.reserveModeTXT);
                        // cfMode_reserve is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_reserve));
                        cleaning();
                        // Row 0 of reserveModAlarmInfo, same layout.
                        if (reserveModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR reserveTimer0 = new AlarmR();
                            reserveTimer0.ccc = this;
                            reserveTimer0.counter = 0;
                            int.TryParse(reserveModAlarmInfo[0][12], out reserveTimer0.counter);
                            if (reserveTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmReserveTime0, against UTC now.
                                    TimeSpan logtime = cfAlarmReserveTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        reserveTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(reserveTimer0.playSoundStart));
                            }
                        }
                        // Second reserve sound: switch at 9, counter at 13, stored time
                        // cfAlarmReserveTime1.
                        if (reserveModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR reserveTimer1 = new AlarmR();
                            reserveTimer1.ccc = this;
                            reserveTimer1.counter = 0;
                            int.TryParse(reserveModAlarmInfo[0][13], out reserveTimer1.counter);
                            if (reserveTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmReserveTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        reserveTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(reserveTimer1.playSoundStart));
                            }
                        }
                        // Third reserve sound: switch at 10, counter at 14, stored time
                        // cfAlarmReserveTime2.
                        if (reserveModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR reserveTimer2 = new AlarmR();
                            reserveTimer2.ccc = this;
                            reserveTimer2.counter = 0;
                            int.TryParse(reserveModAlarmInfo[0][14], out reserveTimer2.counter);
                            if (reserveTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmReserveTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        reserveTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(reserveTimer2.playSoundStart));
                            }
                        }
                        // Fourth reserve sound: switch at 11, counter at 15, stored time
                        // cfAlarmReserveTime3.
                        if (reserveModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR reserveTimer3 = new AlarmR();
                            reserveTimer3.ccc = this;
                            reserveTimer3.counter = 0;
                            int.TryParse(reserveModAlarmInfo[0][15], out reserveTimer3.counter);
                            if (reserveTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmReserveTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        reserveTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(reserveTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into reserve.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.workModeENG))
                {
                    // Work mode; screen update through cfMode_work.
                    fMode = cMode;
                    cMode = ipMod.workModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.workModeTXT);
                        // cfMode_work is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_work));
                        cleaning();
                        // Row 0 of workModAlarmInfo, same layout.
                        if (workModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR workTimer0 = new AlarmR();
                            workTimer0.ccc = this;
                            workTimer0.counter = 0;
                            int.TryParse(workModAlarmInfo[0][12], out workTimer0.counter);
                            if (workTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmWorkTime0, against UTC now.
                                    TimeSpan logtime = cfAlarmWorkTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        workTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(workTimer0.playSoundStart));
                            }
                        }
                        // Second work sound: switch at 9, counter at 13, stored time
                        // cfAlarmWorkTime1.
                        if (workModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR workTimer1 = new AlarmR();
                            workTimer1.ccc = this;
                            workTimer1.counter = 0;
                            int.TryParse(workModAlarmInfo[0][13], out workTimer1.counter);
                            if (workTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmWorkTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        workTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(workTimer1.playSoundStart));
                            }
                        }
                        // Third work sound: switch at 10, counter at 14, stored time
                        // cfAlarmWorkTime2.
                        if (workModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR workTimer2 = new AlarmR();
                            workTimer2.ccc = this;
                            workTimer2.counter = 0;
                            int.TryParse(workModAlarmInfo[0][14], out workTimer2.counter);
                            if (workTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmWorkTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        workTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(workTimer2.playSoundStart));
                            }
                        }
                        // Fourth work sound: switch at 11, counter at 15, stored time
                        // cfAlarmWorkTime3.
                        if (workModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR workTimer3 = new AlarmR();
                            workTimer3.ccc = this;
                            workTimer3.counter = 0;
                            int.TryParse(workModAlarmInfo[0][15], out workTimer3.counter);
                            if (workTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmWorkTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        workTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(workTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into work.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.talkModeENG))
                {
                    // Talk mode; screen update through cfMode_talk.
                    fMode = cMode;
                    cMode = ipMod.talkModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.talkModeTXT);
                        // cfMode_talk is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_talk));
                        cleaning();
                        // Row 0 of talkModAlarmInfo, same layout.
                        if (talkModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR talkTimer0 = new AlarmR();
                            talkTimer0.ccc = this;
                            talkTimer0.counter = 0;
                            int.TryParse(talkModAlarmInfo[0][12], out talkTimer0.counter);
                            if (talkTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmTalkTime0, against UTC now.
                                    TimeSpan logtime = cfAlarmTalkTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        talkTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(talkTimer0.playSoundStart));
                            }
                        }
                        // Second talk sound: switch at 9, counter at 13, stored time
                        // cfAlarmTalkTime1.
                        if (talkModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR talkTimer1 = new AlarmR();
                            talkTimer1.ccc = this;
                            talkTimer1.counter = 0;
                            int.TryParse(talkModAlarmInfo[0][13], out talkTimer1.counter);
                            if (talkTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmTalkTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        talkTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(talkTimer1.playSoundStart));
                            }
                        }
                        // Third talk sound: switch at 10, counter at 14, stored time
                        // cfAlarmTalkTime2.
                        if (talkModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR talkTimer2 = new AlarmR();
                            talkTimer2.ccc = this;
                            talkTimer2.counter = 0;
                            int.TryParse(talkModAlarmInfo[0][14], out talkTimer2.counter);
                            if (talkTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmTalkTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        talkTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(talkTimer2.playSoundStart));
                            }
                        }
                        // Fourth talk sound: switch at 11, counter at 15, stored time
                        // cfAlarmTalkTime3.
                        if (talkModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR talkTimer3 = new AlarmR();
                            talkTimer3.ccc = this;
                            talkTimer3.counter = 0;
                            int.TryParse(talkModAlarmInfo[0][15], out talkTimer3.counter);
                            if (talkTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmTalkTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        talkTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(talkTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into talk.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.muteModeENG))
                {
                    // Mute mode; screen update through cfMode_mute.
                    fMode = cMode;
                    cMode = ipMod.muteModeENG;
                    update = true;
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.muteModeTXT);
                        // cfMode_mute is posted to the form's thread.
                        this.mainConfigureForm.BeginInvoke(new Action(cfMode_mute));
                        cleaning();
                        // Row 0 of muteModAlarmInfo, same layout.
                        if (muteModAlarmInfo[0][8] == ipMod.SoundTrue)
                        {
                            AlarmR muteTimer0 = new AlarmR();
                            muteTimer0.ccc = this;
                            muteTimer0.counter = 0;
                            int.TryParse(muteModAlarmInfo[0][12], out muteTimer0.counter);
                            if (muteTimer0.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    // Time left until cfAlarmMuteTime0, against UTC now.
                                    TimeSpan logtime = cfAlarmMuteTime0 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        muteTimer0.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(muteTimer0.playSoundStart));
                            }
                        }
                        // Second mute sound: switch at 9, counter at 13, stored time
                        // cfAlarmMuteTime1.
                        if (muteModAlarmInfo[0][9] == ipMod.SoundTrue)
                        {
                            AlarmR muteTimer1 = new AlarmR();
                            muteTimer1.ccc = this;
                            muteTimer1.counter = 0;
                            int.TryParse(muteModAlarmInfo[0][13], out muteTimer1.counter);
                            if (muteTimer1.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmMuteTime1 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        muteTimer1.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(muteTimer1.playSoundStart));
                            }
                        }
                        // Third mute sound: switch at 10, counter at 14, stored time
                        // cfAlarmMuteTime2.
                        if (muteModAlarmInfo[0][10] == ipMod.SoundTrue)
                        {
                            AlarmR muteTimer2 = new AlarmR();
                            muteTimer2.ccc = this;
                            muteTimer2.counter = 0;
                            int.TryParse(muteModAlarmInfo[0][14], out muteTimer2.counter);
                            if (muteTimer2.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmMuteTime2 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        muteTimer2.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(muteTimer2.playSoundStart));
                            }
                        }
                        // Fourth mute sound: switch at 11, counter at 15, stored time
                        // cfAlarmMuteTime3.
                        if (muteModAlarmInfo[0][11] == ipMod.SoundTrue)
                        {
                            AlarmR muteTimer3 = new AlarmR();
                            muteTimer3.ccc = this;
                            muteTimer3.counter = 0;
                            int.TryParse(muteModAlarmInfo[0][15], out muteTimer3.counter);
                            if (muteTimer3.counter > 0)
                            {
                                if (fMode.Equals(ipMod.loginModeENG))
                                {
                                    TimeSpan logtime = cfAlarmMuteTime3 - DateTime.Now.ToUniversalTime();
                                    if (logtime.TotalDays >= -2)
                                    {
                                        muteTimer3.counter = (int)logtime.TotalSeconds;
                                    }
                                }
                                this.mainConfigureForm.BeginInvoke(new Action(muteTimer3.playSoundStart));
                            }
                        }
                        // Cleared after a transition into mute.
                        noMidCallInput = false;
                        return;
                    }
                }
                else if (curMode.Equals(ipMod.loggedOutModeENG))
                {
                    // Logged out is the last branch tested and the only one with no alarm
                    // settings; it clears update like not ready.
                    fMode = cMode;
                    cMode = ipMod.loggedOutModeENG;
                    update = false;
                    // Only the first call after logging out posts the screen update.
                    if (!fMode.Equals(cMode))
                    {
                        trayCallback(ipMod.loggedOutModeTXT);
                        // runningUpdateLogout is posted to the form's thread; cleaning() below
                        // still runs first because this call only posts it.
                        this.mainConfigureForm.BeginInvoke(new Action(runningUpdateLogout));
                        cleaning();
                        // No return is needed here: this is the end of the chain and of the
                        // method.
                        noMidCallInput = false;
                    }
                }
            }
        }
    }
}
