/*
 * Four handlers map a status string from one source onto a device's light. Each compares the
 * status with a series of a.eg keys. On the first match it reads the row for deviceIndex from that
 * status's table on mainConfigureForm, copies the row's columns into the shared lightColor,
 * soundSetting, flashSetting and extraSetting fields, and calls ApplyStatus with a key for the
 * source. The a.eg.뼆뼆() status instead turns the light off after waiting for the blink thread, and
 * in the flow handler for the pulsate thread as well. All four return at once while sleep,
 * bIdentifying, pauseSync or overrideActive is set, and otherwise wrap their work in WaitOne and
 * Reset on statusUpdateHandle with a Set in finally.
 */
using System;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Picks one of four flowApp settings tables from the status, or turns the light off. A
        /// status equal to none of the five keys changes nothing. A null status compares unequal to
        /// every key under the string == operator, so it also falls through to the finally and only
        /// re-signals the handle.
        /// </summary>
        internal void SetFlowStatus(string status)
        {
            // Starts false on every call, and each branch sets it and tests it itself. Because the
            // branches form an else-if chain, at most one of them runs, so a true value from one
            // branch can never open another branch's block.
            bool applies = false;

            // The checks run before the wait handle is touched, so an early return here leaves statusUpdateHandle
            // as it is and needs no matching Set. Any check added after line 17 must instead end
            // at the Set on line 112, or every later call will block at WaitOne.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            // WaitOne is called with no timeout, so the thread blocks until the handle is
            // signalled. The first call after start-up only passes if the handle is already
            // signalled when it is created.
            statusUpdateHandle.WaitOne();
            // WaitOne followed by Reset lets only one status handler at a time change the status fields
            // and call ApplyStatus. The same pattern is used in SetSkypeForHomeStatus, SetRingCentralStatus and SetExchangeStatus, and they all share statusUpdateHandle. If
            // anything between Reset and Set throws, the handle stays unsignalled and every later
            // call to any of these handlers blocks.
            statusUpdateHandle.Reset();
            // The try begins after Reset, so the Set in finally always pairs with this call's
            // Reset. A return from the guard above never reaches either of them.
            try
            {
            // The keys are tested in the order written, and only the first equal one is used. The
            // flow source uses settingsTable3 to settingsTable6, one table per key.
            if (status == a.eg.뼆뼍())
            {
                // Column 0 of the row is compared with the localized text of a.eg.뼯(). If it does
                // not match, nothing is assigned and ApplyStatus is not called, so the light keeps its
                // previous state. Rows read this way need at least four entries, and seven when
                // the deviceType list matches, or the indexing throws.
                if (mainConfigureForm.flowApp.settingsTable3[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }

                // Example: with deviceIndex 2 and deviceType 13, this block reads
                // settingsTable3[2][1] to [2][6]. With deviceType 5 it reads only [2][1] to [2][3]
                // and leaves the three extra settings unchanged.
                if (applies)
                {
                    // Column 1 goes to lightColor, column 3 to soundSetting and column 2 to flashSetting. The order of the
                    // assignments does not follow the column order, so check the index rather than
                    // the line position when editing.
                    lightColor = mainConfigureForm.flowApp.settingsTable3[deviceIndex][1];
                    soundSetting = mainConfigureForm.flowApp.settingsTable3[deviceIndex][3];
                    flashSetting = mainConfigureForm.flowApp.settingsTable3[deviceIndex][2];
                    // Only these nine values of deviceType read columns 4 to 6. For any other value, extraSetting1,
                    // extraSetting2 and extraSetting3 keep whatever an earlier call left in them, and ApplyStatus then runs with
                    // those older values. The same list appears in every branch of all four
                    // handlers, so a new value has to be added to each copy.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.flowApp.settingsTable3[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.flowApp.settingsTable3[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.flowApp.settingsTable3[deviceIndex][6];
                    }
                    // The first argument tells ApplyStatus which source table the values came from. Each
                    // handler passes its own a.eg key on every branch.
                    this.ApplyStatus(a.eg.뻽뼎(), status);
                }
            }

            else if (status == a.eg.뻽뽈())
            {
                // The same steps as the settingsTable3 branch, with settingsTable4 as the source.
                // If column 0 of the row is null, calling Equals on it throws
                // NullReferenceException. The finally still re-signals the handle, and the
                // exception then propagates to the caller.
                if (mainConfigureForm.flowApp.settingsTable4[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    // All three core fields are overwritten on each match, so ApplyStatus never
                    // sees a color, sound or flash left over from an earlier status.
                    lightColor = mainConfigureForm.flowApp.settingsTable4[deviceIndex][1];
                    soundSetting = mainConfigureForm.flowApp.settingsTable4[deviceIndex][3];
                    flashSetting = mainConfigureForm.flowApp.settingsTable4[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.flowApp.settingsTable4[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.flowApp.settingsTable4[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.flowApp.settingsTable4[deviceIndex][6];
                    }
                    // The source key passed here is the same a.eg.뻽뼎() as in the other flow
                    // branches. Only the status argument tells ApplyStatus which of the four
                    // tables was read.
                    this.ApplyStatus(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뼆뻵())
            {
                // The settingsTable5 branch is chosen by a.eg.뼆뻵(). SetSkypeForHomeStatus,
                // SetRingCentralStatus and SetExchangeStatus use the same key to select their
                // doNotDisturb or DND tables.
                if (mainConfigureForm.flowApp.settingsTable5[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                if (applies)
                {
                    lightColor = mainConfigureForm.flowApp.settingsTable5[deviceIndex][1];
                    soundSetting = mainConfigureForm.flowApp.settingsTable5[deviceIndex][3];
                    flashSetting = mainConfigureForm.flowApp.settingsTable5[deviceIndex][2];
                    // The nine-value deviceType list here matches the copy in the settingsTable3
                    // branch exactly.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.flowApp.settingsTable5[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.flowApp.settingsTable5[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.flowApp.settingsTable5[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뻽뼕())
            {
                // The settingsTable6 branch is chosen by a.eg.뻽뼕(). SetSkypeForHomeStatus and
                // SetExchangeStatus map the same key to their awaySettings tables.
                if (mainConfigureForm.flowApp.settingsTable6[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                if (applies)
                {
                    lightColor = mainConfigureForm.flowApp.settingsTable6[deviceIndex][1];
                    soundSetting = mainConfigureForm.flowApp.settingsTable6[deviceIndex][3];
                    flashSetting = mainConfigureForm.flowApp.settingsTable6[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.flowApp.settingsTable6[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.flowApp.settingsTable6[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.flowApp.settingsTable6[deviceIndex][6];
                    }
                    // ApplyStatus is reached only when column 0 matched. If it did not match, the
                    // light keeps its previous state and none of the fields are changed.
                    this.ApplyStatus(a.eg.뻽뼎(), status);
                }
            }
            
            else if (status == a.eg.뼆뼆())
            {
                // No table is consulted on this path. lightOff is set before the blink wait, and
                // pulseStopped before the pulsate wait. TurnOffLight runs only after both waits
                // have returned.
                lightOff = true;
                WaitForBlinkThread();
                // Of the four handlers, only this one sets pulseStopped and calls
                // WaitForPulsateThread on the off path.
                pulseStopped = true;
                WaitForPulsateThread();
                TurnOffLight();
            }
            }
            finally
            {
            // Set sits in finally, so the handle is signalled again whether a branch finished
            // normally or threw, for example an IndexOutOfRangeException from a row shorter than
            // the columns read. The exception itself is not caught here.
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Handles the home-Skype source with five settings tables from skypeApphome: incomingCall,
        /// doNotDisturb, onCall, available, away and incomingIm. Each table is selected by its own
        /// a.eg key, and the a.eg.뼆뼆() key turns the light off. The status is sorted first by its
        /// length and then compared with keys.
        /// </summary>
        internal void SetSkypeForHomeStatus(string status)
        {
            // Only one case and one branch of the switch runs on each call, so this flag cannot
            // carry over from one table to another.
            bool applies = false;

            // This uses the same guard and the same handle rules as SetFlowStatus. Returning here happens
            // before statusUpdateHandle is waited on or reset.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            // WaitOne and Reset are called in the same order as in SetFlowStatus, and on the same
            // shared handle.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {
            // The null check is needed because the switch reads status.Length, which would throw
            // on null. A null status skips everything, and the finally still calls Set.
            if (status != null)
            {
                // A status is compared only with the keys under the case equal to its length. A
                // key whose text is not that length can never match here. A status whose length is
                // not 12, 6, 10, 4 or 7 changes nothing.
                switch (status.Length)
                {
                    // Two keys share this length group. a.eg.뼆뻧() is tested before a.eg.뼆뻵(), and
                    // each selects its own table.
                    case 12:
                        if (status == a.eg.뼆뻧())
                        {
                            // The incomingCallSettings row uses the same column layout as the flow
                            // tables. Column 0 is compared with the localized a.eg.뼯(), and
                            // columns 1 to 6 hold the values.
                            if (mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                lightColor = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.incomingCallSettings[deviceIndex][6];
                                }
                                // Each branch of this method passes a.eg.뻽뻮() as the source key to
                                // ApplyStatus.
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        else if (status == a.eg.뼆뻵())
                        {
                            // The doNotDisturbSettings branch runs only if the status did not
                            // equal a.eg.뼆뻧().
                            if (mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                lightColor = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.doNotDisturbSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    // The six-character group tests a.eg.뼆뽐() for onCallSettings, then a.eg.뼆뼍()
                    // for availableSettings.
                    case 6:
                        if (status == a.eg.뼆뽐())
                        {
                            // The onCallSettings row needs columns 0 to 3. It needs columns 0 to 6
                            // when deviceType is in the nine-value list, or the indexing throws.
                            if (mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }

                            if (applies)
                            {
                                lightColor = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.onCallSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        else if (status == a.eg.뼆뼍())
                        {
                            // a.eg.뼆뼍() is the key that SetFlowStatus maps to settingsTable3. Here
                            // it maps to availableSettings.
                            if (mainConfigureForm.skypeApphome.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                lightColor = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.availableSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    // The ten-character group holds only one key, a.eg.뻽뼱(). It is the only key in
                    // the four handlers that is not shared with another handler.
                    case 10:
                        if (status == a.eg.뻽뼱())
                        {
                            // The incomingImSettings branch uses the same rule as the other
                            // tables: nothing changes unless column 0 equals the localized
                            // a.eg.뼯().
                            if (mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            if (applies)
                            {
                                lightColor = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.incomingImSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    // The four-character group holds only a.eg.뻽뼕(), which selects awaySettings.
                    case 4:
                        if (status == a.eg.뻽뼕())
                        {
                            if (mainConfigureForm.skypeApphome.awaySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                            {
                                applies = true;
                            }
                            
                            if (applies)
                            {
                                // The core fields are taken from columns 1, 3 and 2 of
                                // awaySettings, in the same mapping as every other table.
                                lightColor = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.skypeApphome.awaySettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뻮(), status);
                            }
                        }
                        break;
                    // Only a 7-character status can reach this branch, which sets lightOff and calls WaitForBlinkThread
                    // and TurnOffLight, with no configuration lookup.
                    case 7:
                        // Unlike the flow handler, this off path neither sets pulseStopped nor
                        // waits for the pulsate thread.
                        if (status == a.eg.뼆뼆())
                        {
                            lightOff = true;
                            WaitForBlinkThread();
                            TurnOffLight();
                        }
                        break;
                }
            }
            }
            finally
            {
            // This is the matching Set for the Reset above. It runs after any case, including a
            // null status or a length that matched no case.
            statusUpdateHandle.Set();
            }
        }
        /// <summary>
        /// Handles the RingCentral source with five row tables on ringCentralApp:
        /// Device_ComboBoxString, OnCallComboBox, AvailableComboBox, BusyComboBox and DNDComboBox.
        /// Each table is selected by an a.eg key, and the a.eg.뼆뼆() key turns the light off. The
        /// status is compared with == in an else-if chain, with no length switch, so a null status
        /// simply matches nothing.
        /// </summary>
        internal void SetRingCentralStatus(string status)
        {
            // Each else-if branch checks this flag only after setting it itself, so its false
            // start is all that matters between calls.
            bool applies = false;

            // This uses the same guard and handle pattern as SetFlowStatus. Every status is tested in order,
            // and only the first equal key applies.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {
            // a.eg.뼆뻧() selects Device_ComboBoxString here and incomingCallSettings in
            // SetSkypeForHomeStatus.
            if (status == a.eg.뼆뻧())
            {
                // The ringCentralApp rows follow the same layout as the other tables: column 0 is the switch
                // checked against the localized a.eg.뼯(), and columns 1 to 6 are the values.
                if (mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][1];
                    soundSetting = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][3];
                    flashSetting = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.ringCentralApp.Device_ComboBoxString[deviceIndex][6];
                    }
                    // Every branch of this method passes a.eg.뻽뼑() as the source key to
                    // ApplyStatus.
                    this.ApplyStatus(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뽐())
            {
                // OnCallComboBox is selected by the same a.eg.뼆뽐() key that SetSkypeForHomeStatus
                // and SetExchangeStatus use for their onCallSettings tables.
                if (mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][1];
                    soundSetting = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][3];
                    flashSetting = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.ringCentralApp.OnCallComboBox[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                // This branch applies only when column 0 of the AvailableComboBox row equals the
                // localized a.eg.뼯(). If it does not, the earlier light state stands.
                if (mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][1];
                    soundSetting = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][3];
                    flashSetting = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.ringCentralApp.AvailableComboBox[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                // a.eg.뻽뽈() selects BusyComboBox here, settingsTable4 in SetFlowStatus and
                // busySettings in SetExchangeStatus.
                if (mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][1];
                    soundSetting = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][3];
                    flashSetting = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.ringCentralApp.BusyComboBox[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                // The DNDComboBox row is indexed by deviceIndex like every other table, so each
                // table needs a row for every device index in use.
                if (mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][0].Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][1];
                    soundSetting = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][3];
                    flashSetting = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.ringCentralApp.DNDComboBox[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뼑(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // This off path sets lightOff, waits only for the blink thread, and then calls
                // TurnOffLight.
                lightOff = true;
                WaitForBlinkThread();
                TurnOffLight();
            }
            }
            finally
            {
            // Set runs in finally, so the handle is released even if a row lookup above throws.
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Handles the Exchange source with five exchangeApp tables: onCall, available, away, busy
        /// and dnd. Each table is selected by an a.eg key, and the a.eg.뼆뼆() key turns the light
        /// off. It differs from the other handlers only in how column 0 is checked.
        /// </summary>
        internal void SetExchangeStatus(string status)
        {
            bool applies = false;

            // The guard is the same as in the other three handlers. A return here happens before
            // statusUpdateHandle is waited on or reset.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {
            // The keys are tested in order: onCall, available, away, busy, dnd, then off. Only the
            // first equal key is used.
            if (status == a.eg.뼆뽐())
            {
                // The comparison runs the other way round here. Column 0 is converted to its en-US
                // text with Localization.GetEnUsStringFromLocalizedString and compared with
                // a.eg.뼯() as returned. The other handlers localize a.eg.뼯() and compare it with
                // column 0 as stored.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.exchangeApp.onCallSettings[deviceIndex][6];
                    }
                    // All branches in this method pass a.eg.뻽뽇() to ApplyStatus, so ApplyStatus can tell these values
                    // apart from those of the other tables.
                    this.ApplyStatus(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뼍())
            {
                // availableSettings uses the same reverse comparison, turning column 0 into its
                // en-US text before checking it against a.eg.뼯().
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.exchangeApp.availableSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][2];
                    // Example: with deviceType 22, the block reads columns 4 to 6 of the row. With
                    // deviceType 3, the extra settings keep whatever an earlier call of any of the
                    // four handlers wrote.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.exchangeApp.availableSettings[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뻽뼕())
            {
                // awaySettings is selected by a.eg.뻽뼕(). SetFlowStatus maps the same key to
                // settingsTable6.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.exchangeApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.exchangeApp.awaySettings[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뻽뽈())
            {
                // busySettings is checked with the same en-US conversion of column 0 as the other
                // Exchange tables.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.exchangeApp.busySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.exchangeApp.busySettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.exchangeApp.busySettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.exchangeApp.busySettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.exchangeApp.busySettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.exchangeApp.busySettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.exchangeApp.busySettings[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뻵())
            {
                // dndSettings is the last table tested. Any status that equals none of the earlier
                // keys and is not the off key leaves every field unchanged.
                if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.exchangeApp.dndSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                {
                    applies = true;
                }
                
                if (applies)
                {
                    lightColor = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][1];
                    soundSetting = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][3];
                    flashSetting = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][2];
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        extraSetting1 = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][4];
                        extraSetting2 = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][5];
                        extraSetting3 = mainConfigureForm.exchangeApp.dndSettings[deviceIndex][6];
                    }
                    this.ApplyStatus(a.eg.뻽뽇(), status);
                }
            }
            else if (status == a.eg.뼆뼆())
            {
                // As in the RingCentral handler, this off path waits only for the blink thread
                // before calling TurnOffLight.
                lightOff = true;
                WaitForBlinkThread();
                TurnOffLight();
            }
            }
            finally
            {
            // This matching Set in finally re-signals the shared handle for the next caller of any
            // of the four handlers.
            statusUpdateHandle.Set();
            }
        }
    }
}
