/*
 * Maps a presence or status name to a settings row of the selected device and, when that row's
 * entry 0 matches 오프라인(), copies the row's entries into the shared lightColor, soundSetting,
 * flashSetting and extraSetting fields and then calls ApplyStatus. Both methods follow one path: a
 * guard on sleep, bIdentifying, pauseSync and overrideActive, then the statusUpdateHandle gate
 * taken with WaitOne and Reset, then a switch on the name, then Set in a finally block.
 * SetFeatherLightFromPresence reads six row tables on ciscoJabberCommApp, while
 * SetFeatherLightFromStatus reads twelve statusGroupNSettings tables on ciscoFinesseApp. The
 * fields written here are instance state shared by both methods, and both hold the same gate while
 * they write them and call ApplyStatus. A "Training" name turns the light off instead of reading
 * any row.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Takes a presence name and lights the device from the settings row of the selected device
        /// (deviceIndex) for that name. Each row is read as an array: entry 0 is checked first, and entries
        /// 1 to 3, plus 4 to 6 for some device kinds, are copied into fields before ApplyStatus is called.
        /// </summary>
        internal void SetFeatherLightFromPresence(string e)
        {
            // ret starts false and is set only by the entry 0 match inside the chosen case. So for
            // a row whose entry 0 does not match, for an unknown name and for Training, no field
            // is copied and ApplyStatus is not called.
            bool ret = false;

            // This check comes before the wait on statusUpdateHandle, so an early return never takes the gate and
            // does not need to call Set. If the check moved below the Reset, this return would
            // leave the gate closed and block every later update.
            if (sleep == true || bIdentifying == true || mainConfigureForm.pauseSync == true || mainConfigureForm.overrideActive == true) // if go from incoming call to inactive call, while the inactive state feather light is still lit, do not light feather light again
            {
                // Returning here leaves lightColor, soundSetting, flashSetting and the extra
                // fields as they were, and ApplyStatus is not called. The update is dropped, not
                // queued, so only a later call can bring the device in line with the current
                // presence.
                return;  // do nothing
            }

            // statusUpdateHandle acts as a one-at-a-time gate. WaitOne blocks until another update has called Set,
            // and Reset closes it again for this call. Every path after this point must reach the
            // Set at the end, so a return or exception inside the switch would leave later calls
            // waiting forever.
            statusUpdateHandle.WaitOne(); // wait for COM port to send
            statusUpdateHandle.Reset(); // reset COM port to false again
            // The try starts right after Reset, so the finally block reopens the gate on every
            // exception thrown while the gate is closed. This includes IndexOutOfRangeException
            // from a short row and anything raised inside ApplyStatus, WaitForBlinkThread or
            // TurnOffLight. The exception still reaches the caller once the gate is open.
            try
            {

            // The switch uses ordinal, case-sensitive string equality against each label. A name
            // with different casing, a name that is not listed, or null matches no case, so the
            // method only reopens the gate and changes nothing.
            switch (e)
            {
                case "Inactive":

                    // Entry 0 is compared with 오프라인() after that value is passed through
                    // Localization.GetLocalizedString, so the stored entry must hold the localized
                    // form. A null entry 0 would throw NullReferenceException here, and the
                    // finally block would still release the gate.
                    if (mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    // When ret is false, the copy and the ApplyStatus call are skipped. The break
                    // still runs, so none of the six fields changes on this call.
                    if (ret == true)
                    {
                        // The entries are copied out of index order: 1 goes to lightColor, 3 to soundSetting and 2
                        // to flashSetting. This mapping repeats in every case, so change it in all of them
                        // together.
                        lightColor = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][2];
                        // Entries 4 to 6 are read only when deviceType is one of these nine values. For
                        // any other value, extraSetting1, extraSetting2 and extraSetting3 keep what an earlier call left in them,
                        // and the row needs only four entries instead of seven. Add a new value
                        // here in all cases of both methods.
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            // Example: with deviceType 16 and a row of only four entries,
                            // lightColor, soundSetting and flashSetting are already overwritten
                            // when reading entry 4 throws IndexOutOfRangeException. ApplyStatus is
                            // then skipped while those three fields hold the new row. With
                            // deviceType 5, which is not listed, the same four-entry row is
                            // enough.
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.incomingCallSettings[deviceIndex][6];
                        }
                        // Presence updates pass 전화() as the first argument, while status updates
                        // pass 착신중(). ApplyStatus runs while the gate is still closed.
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                // Each case reads its own table on ciscoJabberCommApp, always at deviceIndex.
                // Inactive uses incomingCallSettings, Online uses onCallSettings, Away uses
                // availableSettings, Busy uses awaySettings, BusyIdle uses inMeetingSettings and
                // DoNotDisturb uses dndSettings. Pointing a name at another table means changing
                // all seven index reads in that case.
                case "Online":

                    if (mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.onCallSettings[deviceIndex][6];
                        }
                        // Every presence case passes the same first argument to ApplyStatus. Only
                        // e, passed through unchanged, tells ApplyStatus which presence name
                        // caused the call.
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                case "Away":

                    if (mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.availableSettings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                // The label Busy also appears in SetFeatherLightFromStatus, where it reads
                // statusGroup3Settings on ciscoFinesseApp instead. The two methods keep separate
                // name sets, so the same name can light the device from different rows depending
                // on which method receives it.
                case "Busy":

                    if (mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.awaySettings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                case "BusyIdle":

                    if (mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.inMeetingSettings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                // DoNotDisturb is the last presence case that reads a row. The status method uses
                // the label DND instead, so the two spellings do not work interchangeably between
                // the methods.
                case "DoNotDisturb":

                    if (mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(MainConfigureForm.오프라인())))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoJabberCommApp.dndSettings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.전화(), e);
                    }
                    break;

                // This state reads no settings row and ignores the entry 0 check. It sets lightOff, then
                // calls WaitForBlinkThread followed by TurnOffLight, in that order.
                case "Training":  // always off

                    // lightOff is set before WaitForBlinkThread runs, so it is already true for
                    // the whole wait. Neither method ever sets it back to false.
                    lightOff = true;
                    WaitForBlinkThread();
                    // WaitForBlinkThread and TurnOffLight both run while the gate is closed. A
                    // status or presence update that arrives in the meantime blocks in WaitOne
                    // until the finally block below runs.
                    TurnOffLight();
                    break;
            }
            }
            finally
            {
            // This Set reopens the gate for the next caller waiting in WaitOne, whether that
            // caller is in this method or in SetFeatherLightFromStatus, since both use the same
            // statusUpdateHandle.
            statusUpdateHandle.Set();
            }
            return;
        }

        /// <summary>
        /// Takes a status name and lights the device from the settings row of the selected device
        /// for that status. It has the same guard, gate and copy order as
        /// SetFeatherLightFromPresence, but uses different tables and passes 착신중() to ApplyStatus.
        /// </summary>
        internal void SetFeatherLightFromStatus(string e)
        {
            // As in the presence method, ret is set only by a matching entry 0. An unmatched row,
            // an unlisted name or Training therefore never reaches the field copies below.
            bool ret = false;

            // As in the presence method, this check comes before the gate is taken, so returning
            // here leaves statusUpdateHandle untouched.
            if (sleep == true || bIdentifying == true || mainConfigureForm.pauseSync == true || mainConfigureForm.overrideActive == true) // if go from incoming call to inactive call, while the inactive state feather light is still lit, do not light feather light again
            {
                // The guard reads the same four flags as the presence method, so pausing sync or
                // an active override silences both kinds of update at once.
                return;  // do nothing
            }

            // Both methods wait on and reset the same statusUpdateHandle. A status update
            // therefore also waits behind a presence update that has closed the gate, and the
            // other way round.
            statusUpdateHandle.WaitOne(); // wait for COM port to send
            statusUpdateHandle.Reset(); // reset COM port to false again
            // As in the presence method, the try covers everything from the switch onward, so an
            // exception from a short row or from ApplyStatus still reaches the Set in finally.
            try
            {

            // The labels are Offline, Available, Busy, OnCall, InAMeeting, BeRightBack,
            // Presenting, BusyOnCall, BusyURgent, AppearOffline, AppearAway, DND and Training.
            // Matching is exact and case-sensitive, so BusyURgent must arrive with exactly that
            // casing. Anything else falls through and changes nothing.
            switch (e)
            {
                case "Offline":

                    // Unlike the presence method, entry 0 is converted with
                    // GetEnUsStringFromLocalizedString and then compared with the raw 오프라인()
                    // value. This check expects the en-US form to match, not the localized one, so
                    // keep the two directions apart when adding a case to either method.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        // Entries 1, 3 and 2 go to lightColor, soundSetting and flashSetting in the same order as in the
                        // presence method.
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][2];
                        // The same nine deviceType values as in the presence method decide whether entries
                        // 4 to 6 are read. Otherwise the three extra fields keep their last
                        // values.
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][6];
                        }
                        // 착신중() is passed here where the presence method passes 전화(). The status
                        // name e goes through unchanged as the second argument.
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // The case order maps to the table numbers: Offline reads statusGroup1Settings and
                // each following label reads the next table, up to DND with statusGroup12Settings.
                // A new label needs its own table and all seven reads pointed at it.
                case "Available":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            // Example: with deviceType 7, all seven entries 0 to 6 of
                            // statusGroup2Settings[deviceIndex] are read. With deviceType 8, which
                            // is not listed, only entries 0 to 3 are read, and extraSetting1 to
                            // extraSetting3 still hold whatever the last call for a listed type
                            // stored.
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // This Busy reads statusGroup3Settings on ciscoFinesseApp, not awaySettings on
                // ciscoJabberCommApp as the presence Busy case does. Which table applies depends
                // only on which method receives the name.
                case "Busy":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "OnCall":

                    // A row whose entry 0 does not match leaves lightColor, soundSetting and
                    // flashSetting at their previous values. The gate is still released, so the
                    // next update proceeds normally.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "InAMeeting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BeRightBack":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Presenting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BusyOnCall":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // The label has an uppercase R in its second word, and the comparison is
                // case-sensitive. A caller sending another casing of this name gets no change at
                // all.
                case "BusyURgent":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // AppearOffline is a separate label from Offline and reads statusGroup10Settings,
                // not statusGroup1Settings. The two names can therefore light the device
                // differently.
                case "AppearOffline":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "AppearAway":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // DND here and DoNotDisturb in the presence method are different labels with
                // different tables, dndSettings on ciscoJabberCommApp against
                // statusGroup12Settings on ciscoFinesseApp.
                case "DND":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // As in the presence method, this state sets lightOff and calls WaitForBlinkThread then TurnOffLight without reading
                // any row.
                case "Training":  // always off

                    // As in the presence method, Training reads neither deviceIndex nor
                    // deviceType. It therefore runs even when the selected device has no settings
                    // row, and it still respects the guard above.
                    lightOff = true;
                    WaitForBlinkThread();
                    // TurnOffLight runs only after WaitForBlinkThread has returned. If
                    // WaitForBlinkThread throws, TurnOffLight is skipped, but the gate still
                    // reopens.
                    TurnOffLight();
                    break;
            }
            }
            finally
            {
            // This is the same handle the presence method reopens. Without the finally, the first
            // exception in either method would block every later update from both.
            statusUpdateHandle.Set();
            }
            return;
        }

    }
}
