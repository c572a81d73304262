/*
 * Event handlers that keep the per-state option grid, a set of per-device option arrays and the
 * attached hardware in step whenever one of six option combo boxes changes. Each handler first
 * writes the chosen text into its row of m_dgvName (rows 1 to 6). It then copies that row and any
 * rows it adjusted into the array picked by the config grid's current row (m_arrSound,
 * m_ringingcolor, m_ringingmode, m_ringingmodeex, m_busycolor, m_busymode or m_onconferencecolor),
 * at the same index as the grid row. Device commands go to aoLorrenexDevices[m_iClickIndex],
 * mostly only when m_ComboValue equals m_Colors for the edited config row. getColorType and
 * getBlinkMethod turn en-US option text into the byte codes those commands take.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Handles a change of the sound option (grid row 1) and also rewrites rows 2 and 3 to
        /// match it. Turning the alert off forces row 3 to MODE_STEADY (for the listed device
        /// types) and row 2 to SOLID_OPTION. Turning it back on restores both rows from the
        /// m_alertcolor and m_alertmode stashes, which the ringing and busy handlers also write.
        /// Any exception, such as a null SelectedItem or cell Value, is caught and its message
        /// written to the console. Steps that ran before the exception keep their effect.
        /// </summary>
        private void m_SoundAlertComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A negative m_iClickIndex means no device is selected. Returning here keeps the
                // later aoDevInfo and per-device array lookups from indexing with -1.
                if (m_iClickIndex < 0)
                {
                    return;
                }

                string sSoundOption = m_SoundAlertComboBox.SelectedItem.ToString();
                // Captured before any grid writes. Its RowIndex later chooses which per-state
                // array receives the updated values, 0 through 6. Any other row index stores
                // nothing.
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[1].Cells[1].Value = sSoundOption;

                // Only these device types use the row 3 stash and restore logic below. For other
                // types, row 3 is left as it was and only rows 1 and 2 are updated.
                if(
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT802 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT802N ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT811 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801N ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT813 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT814 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT811L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT814L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT813L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT803 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT803L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812L ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT821 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801 ||
                    mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT822)
                {
                    // Saves row 3 into the stash before it may be overwritten, unless it already
                    // shows MODE_STEADY. That way a user-picked value survives an alert-off round
                    // trip. For example, row 3 holds X and the alert is set to ALERT_OFF: X is
                    // stashed and row 3 becomes MODE_STEADY. Choosing any other sound later skips
                    // this save, because row 3 is steady, and restores X.
                    if (!m_dgvName.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.MODE_STEADY)))
                    {
                        m_alertcolor[m_iClickIndex][m_dgvConfig.CurrentRow.Index] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    }

                    if (sSoundOption.Equals(Localization.GetLocalizedString(ConstantString.ALERT_OFF)))
                    {
                        m_dgvName.Rows[3].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODE_STEADY);
                    }
                    else
                    {
                        // A stash that itself holds MODE_STEADY is shown as MODE_OFF when the
                        // alert comes back on, rather than restoring the steady value.
                        if (m_alertcolor[m_iClickIndex][m_dgvConfig.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(ConstantString.MODE_STEADY)))
                        {
                            m_dgvName.Rows[3].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODE_OFF);
                        }
                        else
                        {
                            m_dgvName.Rows[3].Cells[1].Value = m_alertcolor[m_iClickIndex][m_dgvConfig.CurrentRow.Index];
                        }
                    }
                }
                // Row 2 follows the same pattern without a save step. ALERT_OFF forces
                // SOLID_OPTION, and any other sound restores what the ringing handler last stored
                // in m_alertmode for this device and config row.
                if (sSoundOption.Equals(Localization.GetLocalizedString(ConstantString.ALERT_OFF)))
                {
                    m_dgvName.Rows[2].Cells[1].Value = Localization.GetLocalizedString(ConstantString.SOLID_OPTION);
                }
                else
                {
                    m_dgvName.Rows[2].Cells[1].Value = m_alertmode[m_iClickIndex][m_dgvConfig.CurrentRow.Index];
                }

                int index = m_dgvConfig.CurrentRow.Index;
                // Hardware is updated only when the config row being edited has the m_Colors entry
                // equal to m_ComboValue. Edits to other rows only change stored values.
                if (m_ComboValue.Equals(m_Colors[index]))
                {
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].m_szSoundOption = m_dgvName.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetDevicePresence();
                }

                // Indexes 1, 2 and 3 of the chosen array mirror grid rows 1, 2 and 3. All three
                // are copied because rows 2 and 3 may have been rewritten above.
                if (m_dgvLastCell.RowIndex == 0)
                {
                    m_arrSound[m_iClickIndex][1] = sSoundOption;
                    m_arrSound[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_arrSound[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 1)
                {
                    m_ringingcolor[m_iClickIndex][1] = sSoundOption;
                    m_ringingcolor[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_ringingcolor[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 2)
                {
                    m_ringingmode[m_iClickIndex][1] = sSoundOption;
                    m_ringingmode[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_ringingmode[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 3)
                {
                    m_ringingmodeex[m_iClickIndex][1] = sSoundOption;
                    m_ringingmodeex[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_ringingmodeex[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 4)
                {
                    m_busycolor[m_iClickIndex][1] = sSoundOption;
                    m_busycolor[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_busycolor[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 5)
                {
                    m_busymode[m_iClickIndex][1] = sSoundOption;
                    m_busymode[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_busymode[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 6)
                {
                    m_onconferencecolor[m_iClickIndex][1] = sSoundOption;
                    m_onconferencecolor[m_iClickIndex][3] = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    m_onconferencecolor[m_iClickIndex][2] = m_dgvName.Rows[2].Cells[1].Value.ToString();
                }

                // The grid's derived column is refreshed only after mainConfigureForm reports the
                // grid as initialized. Changes made during setup therefore skip
                // updateGoogleColumn.
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                    updateGoogleColumn();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Handles a change of the ringing option in grid row 2. The value is stored in the grid,
        /// in m_alertmode (the stash the sound handler restores from) and in index 2 of the
        /// per-state array. It is also written to the device's m_szSRinging. When the edited config
        /// row matches m_ComboValue, busylight or Bluetooth commands are sent according to device
        /// type and value. Exceptions are swallowed silently, so a failed device call leaves the
        /// grid and arrays already updated.
        /// </summary>
        private void m_SoundRingingComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_iClickIndex < 0)
                {
                    return;
                }

                string sOptionsColor = m_SoundRingingComboBox.SelectedItem.ToString();
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[2].Cells[1].Value = sOptionsColor;
                // Keyed by device and config row, so each of the seven config rows keeps its own
                // remembered ringing option per device.
                m_alertmode[m_iClickIndex][m_dgvConfig.CurrentRow.Index] = sOptionsColor;

                if (m_dgvLastCell.RowIndex == 0)
                {
                    m_arrSound[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 1)
                {
                    m_ringingcolor[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 2)
                {
                    m_ringingmode[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 3)
                {
                    m_ringingmodeex[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 4)
                {
                    m_busycolor[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 5)
                {
                    m_busymode[m_iClickIndex][2] = sOptionsColor;
                }
                else if (m_dgvLastCell.RowIndex == 6)
                {
                    m_onconferencecolor[m_iClickIndex][2] = sOptionsColor;
                }
                // Unlike the sound handler, the column refresh runs here before any device
                // command, so it reflects the new value even if a command later throws.
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                    updateGoogleColumn();
                }

                int num = m_dgvConfig.CurrentRow.Index;
                string sValue = m_dgvName.Rows[2].Cells[1].Value.ToString();
                // This field is set for every change, whether or not the row matches m_ComboValue.
                // Only the commands below are gated.
                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].m_szSRinging = sValue;

                if (m_ComboValue.Equals(m_Colors[num]))
                {
                    byte byDeviceType = mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType;
                    // These are the same device types the sound handler tests. For them,
                    // SOLID_OPTION sends SetBusyLightVoIP and then SetDevicePresence. If
                    // m_ComboValue equals the unlocalized STATUS_OFF constant, nothing is sent.
                    // Otherwise the busylight command sequence runs.
                    if (
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT802 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT802N ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT811 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801N ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT813 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT814 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801L ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT811L ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT814L ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT813L ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT803 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT803L ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT821 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT801 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT822 ||
                        byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812L
                    )
                    {
                        if (sValue.Equals(Localization.GetLocalizedString(ConstantString.SOLID_OPTION)))
                        {
                            mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBusyLightVoIP();
                            mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetDevicePresence();
                        }
                        else if (m_ComboValue.Equals(ConstantString.STATUS_OFF))
                        {
                        }
                        else
                        {
                            // Presence and command mode are set before the pattern. A value other
                            // than flashing, warning or pulse still sends these two calls but no
                            // SetBusylight.
                            mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetDevicePresence();
                            mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBusylightCommandMode();

                            // The ringing value is mapped to a SetBusylight argument:
                            // MODE_FLASHING gives 1, MODE_WARNING gives 2 and MODE_PULSE gives 3.
                            if (sValue.Equals(Localization.GetLocalizedString(ConstantString.MODE_FLASHING)))
                            {
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBusylight(1);
                            }
                            else if (sValue.Equals(Localization.GetLocalizedString(ConstantString.MODE_WARNING)))
                            {
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBusylight(2);
                            }
                            else if (sValue.Equals(Localization.GetLocalizedString(ConstantString.MODE_PULSE)))
                            {
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBusylight(3);
                            }
                        }
                    }
                    else
                    {
                        // Only these two types take the Bluetooth path. Any device type outside
                        // both lists gets no command from this handler.
                        if (byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT823 ||
                            byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT824)
                        {
                            // For SOLID_OPTION the m_bEnableBluetooth flag is set before
                            // Bluetooth() is called, followed by SetDevicePresence. Any other
                            // value, unless m_ComboValue is STATUS_OFF, clears the flag and calls
                            // SetButtonFunction(false, MODE_DEFAULT).
                            if (sValue.Equals(Localization.GetLocalizedString(ConstantString.SOLID_OPTION)))
                            {
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].m_bEnableBluetooth = true;
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].Bluetooth();
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetDevicePresence();
                            }
                            else if(m_ComboValue.Equals(ConstantString.STATUS_OFF))
                            {
                            }
                            else
                            {
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].m_bEnableBluetooth = false;
                                mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetButtonFunction(false, ConstantString.MODE_DEFAULT);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Handles a change of the busy option in grid row 3. It updates m_alertcolor, the stash
        /// the sound handler restores row 3 from, and index 3 of the per-state array. For the
        /// matching config row it sets the device's m_szSBusy and mutes or unmutes. Exceptions are
        /// swallowed silently.
        /// </summary>
        private void m_SoundBusyComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_iClickIndex < 0)
                {
                    return;
                }

                string sValue = m_SoundBusyComboBox.SelectedItem.ToString();
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[3].Cells[1].Value = sValue;
                // Overwrites the stash on every direct pick. A later alert-off and alert-on round
                // trip in the sound handler therefore restores this value.
                this.m_alertcolor[this.m_iClickIndex][m_dgvConfig.CurrentRow.Index] = sValue;

                if (this.m_dgvLastCell.RowIndex == 0)
                {
                    this.m_arrSound[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 1)
                {
                    this.m_ringingcolor[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 2)
                {
                    this.m_ringingmode[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 3)
                {
                    this.m_ringingmodeex[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 4)
                {
                    this.m_busycolor[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 5)
                {
                    this.m_busymode[this.m_iClickIndex][3] = sValue;
                }
                else if (this.m_dgvLastCell.RowIndex == 6)
                {
                    this.m_onconferencecolor[this.m_iClickIndex][3] = sValue;
                }
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                    updateGoogleColumn();
                }

                int num = m_dgvConfig.CurrentRow.Index;
                // Device state changes only for the config row whose m_Colors entry matches
                // m_ComboValue.
                if (m_ComboValue.Equals(m_Colors[num]))
                {
                    string str = m_dgvName.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].m_szSBusy = str;

                    // MODE_OFF calls SetVoIPMute and MODE_ON calls SetVoIPUnMute. Any other text
                    // updates m_szSBusy but sends neither call.
                    if (str.Equals(Localization.GetLocalizedString(ConstantString.MODE_OFF)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetVoIPMute();
                    }
                    else if (str.Equals(Localization.GetLocalizedString(ConstantString.MODE_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetVoIPUnMute();
                    }
                }
            }
                catch (Exception ex) { }
        }

        /// <summary>
        /// Handles a color pick in grid row 4 and keeps rows 4, 5 and 6 consistent as a group.
        /// Picking MODEL_UNREGISTERED puts all three into their placeholder values
        /// (BROADVIEW_OPTION and MODE_OFF_DEFAULT). Picking a real color replaces those
        /// placeholders with ALERT_OPTION and LAMP_OFF. A real color is then sent to the device
        /// with its blink method, while the placeholder restores the device's own picture. Finally
        /// rows 4 to 6 are copied into indexes 4 to 6 of the per-state array.
        /// </summary>
        private void m_SoundOnHoldComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_iClickIndex < 0)
                {
                    return;
                }

                byte byDeviceType = mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType;
                string sValue = m_SoundOnHoldComboBox.SelectedItem.ToString();
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[4].Cells[1].Value = sValue;
                if (sValue.Equals(Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED)))
                {
                    m_dgvName.Rows[5].Cells[1].Value = Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION);
                    m_dgvName.Rows[6].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODE_OFF_DEFAULT);
                }
                else
                {
                    // Each placeholder is only replaced if present. A blink method or lamp value
                    // already picked by the user is kept when the color changes.
                    if (m_dgvName.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION)))
                    {
                        m_dgvName.Rows[5].Cells[1].Value = Localization.GetLocalizedString(ConstantString.ALERT_OPTION);
                    }
                    if (m_dgvName.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.MODE_OFF_DEFAULT)))
                    {
                        m_dgvName.Rows[6].Cells[1].Value = Localization.GetLocalizedString(ConstantString.LAMP_OFF);
                    }
                }

                // Because of the adjustment above, row 5 holds BROADVIEW_OPTION when
                // MODEL_UNREGISTERED was picked, so that case takes the else branch.
                if (!sValue.Equals(Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED)) &&
                    !m_dgvName.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION)))
                {
                    // The grid holds localized text, but getColorType and getBlinkMethod compare
                    // against unlocalized constants. Both values are therefore converted to en-US
                    // first. Untranslated text falls through to each method's default code.
                    byte byType = getColorType(byDeviceType, Localization.GetEnUsStringFromLocalizedString(sValue));
                    byte byMethod = getBlinkMethod(Localization.GetEnUsStringFromLocalizedString(m_dgvName.Rows[5].Cells[1].Value.ToString()));
                    // This color and blink sequence is sent whatever m_ComboValue is. Only the
                    // lamp step below depends on the matching config row.
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetChangeColor(byType);
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetCommandMode();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetColor();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBlinkFrequency(byMethod);
                    // The pause blocks this UI-thread handler for 300 ms between the
                    // blink-frequency command and SetBroadviewAvatar.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBroadviewAvatar();
                    int num = m_dgvConfig.CurrentRow.Index;
                    // SetColor and SetLampMode are sent again only for the matching config row,
                    // and only when row 6 is LAMP_ON.
                    if (m_ComboValue.Equals(m_Colors[num]) &&
                        m_dgvName.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.LAMP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetColor();
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetLampMode();
                    }
                }
                else
                {
                    // Reached for the placeholder color or placeholder method: the avatar and
                    // restore calls are sent without any color command.
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBroadviewAvatar();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetRestoreBVPic();
                }

                // All three rows 4, 5 and 6 are copied because this handler may have changed rows
                // 5 and 6 as well as row 4.
                if (m_dgvLastCell.RowIndex == 0)
                {
                    m_arrSound[m_iClickIndex][4] = sValue;
                    m_arrSound[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_arrSound[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 1)
                {
                    m_ringingcolor[m_iClickIndex][4] = sValue;
                    m_ringingcolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingcolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 2)
                {
                    m_ringingmode[m_iClickIndex][4] = sValue;
                    m_ringingmode[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingmode[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 3)
                {
                    m_ringingmodeex[m_iClickIndex][4] = sValue;
                    m_ringingmodeex[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingmodeex[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 4)
                {
                    m_busycolor[m_iClickIndex][4] = sValue;
                    m_busycolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_busycolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 5)
                {
                    m_busymode[m_iClickIndex][4] = sValue;
                    m_busymode[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_busymode[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 6)
                {
                    m_onconferencecolor[m_iClickIndex][4] = sValue;
                    m_onconferencecolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_onconferencecolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                        updateGoogleColumn();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Handles a blink-method pick in grid row 5, mirroring the on-hold handler. A real method
        /// with a real color in row 4 sends the same color, blink and lamp sequence. Choosing
        /// BROADVIEW_OPTION pulls rows 4 and 6 back to their placeholders and restores the device
        /// picture. Rows 4, 5 and 6 are then stored at indexes 4 to 6. Exceptions are swallowed
        /// silently.
        /// </summary>
        private void m_SoundOnConferenceComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_iClickIndex < 0)
                {
                    return;
                }

                byte byDeviceType = mainConfigureForm.m_pDevDlg.aoDevInfo[m_iClickIndex].byDeviceType;
                string sValue = m_SoundOnConferenceComboBox.SelectedItem.ToString();
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[5].Cells[1].Value = sValue;
                
                // Both the color in row 4 and this method must be real for the device to receive
                // color and blink commands. The method is converted to en-US for getBlinkMethod,
                // as in the on-hold handler.
                if (!m_dgvName.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED)) &&
                    !sValue.Equals(Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION)))
                {
                    byte byType = getColorType(byDeviceType, Localization.GetEnUsStringFromLocalizedString(m_dgvName.Rows[4].Cells[1].Value.ToString()));
                    byte byMethod = getBlinkMethod(Localization.GetEnUsStringFromLocalizedString(sValue));
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetChangeColor(byType);
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetCommandMode();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetColor();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBlinkFrequency(byMethod);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBroadviewAvatar();
                    int num = m_dgvConfig.CurrentRow.Index;
                    if (m_ComboValue.Equals(m_Colors[num]) &&
                        m_dgvName.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(ConstantString.LAMP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetColor();
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetLampMode();
                    }
                }
                else
                {
                    // Only the method placeholder resets the other rows. If row 4 alone holds
                    // MODEL_UNREGISTERED, a real method is kept in the grid but the device still
                    // just gets the avatar and restore calls.
                    if (sValue.Equals(Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION)))
                    {
                        m_dgvName.Rows[4].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED);
                        m_dgvName.Rows[6].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODE_OFF_DEFAULT);
                    }
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBroadviewAvatar();
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetRestoreBVPic();
                }

                // Rows 4 and 6 are stored alongside row 5 because the else branch above may have
                // reset them.
                if (m_dgvLastCell.RowIndex == 0)
                {
                    m_arrSound[m_iClickIndex][5] = sValue;
                    m_arrSound[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_arrSound[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 1)
                {
                    m_ringingcolor[m_iClickIndex][5] = sValue;
                    m_ringingcolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingcolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 2)
                {
                    m_ringingmode[m_iClickIndex][5] = sValue;
                    m_ringingmode[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingmode[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 3)
                {
                    m_ringingmodeex[m_iClickIndex][5] = sValue;
                    m_ringingmodeex[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingmodeex[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 4)
                {
                    m_busycolor[m_iClickIndex][5] = sValue;
                    m_busycolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_busycolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 5)
                {
                    m_busymode[m_iClickIndex][5] = sValue;
                    m_busymode[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_busymode[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_dgvLastCell.RowIndex == 6)
                {
                    m_onconferencecolor[m_iClickIndex][5] = sValue;
                    m_onconferencecolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_onconferencecolor[m_iClickIndex][6] = m_dgvName.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                        updateGoogleColumn();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Handles a pick in grid row 6. MODE_OFF_DEFAULT pulls rows 4 and 5 to their placeholders
        /// before the rows are stored at indexes 4 to 6. For the matching config row, the value
        /// selects a lamp command, and SetLED(m_ComboValue) is sent at the end. Exceptions are
        /// swallowed silently.
        /// </summary>
        private void m_SoundNoConnectionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (m_iClickIndex < 0)
                {
                    return;
                }

                string sMethodColor = m_SoundNoConnectionComboBox.SelectedItem.ToString();
                m_dgvLastCell = m_dgvConfig.CurrentCell;
                m_dgvName.Rows[6].Cells[1].Value = sMethodColor;
                // This reset runs for every config row, so the stored values stay consistent even
                // when no device command is sent.
                if (sMethodColor.Equals(Localization.GetLocalizedString(ConstantString.MODE_OFF_DEFAULT)))
                {
                    m_dgvName.Rows[4].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED);
                    m_dgvName.Rows[5].Cells[1].Value = Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION);
                }
                if (m_dgvLastCell.RowIndex == 0)
                {
                    m_arrSound[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_arrSound[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_arrSound[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 1)
                {
                    m_ringingcolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingcolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingcolor[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 2)
                {
                    m_ringingmode[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingmode[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingmode[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 3)
                {
                    m_ringingmodeex[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_ringingmodeex[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_ringingmodeex[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 4)
                {
                    m_busycolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_busycolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_busycolor[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 5)
                {
                    m_busymode[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_busymode[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_busymode[m_iClickIndex][6] = sMethodColor;
                }
                else if (m_dgvLastCell.RowIndex == 6)
                {
                    m_onconferencecolor[m_iClickIndex][4] = m_dgvName.Rows[4].Cells[1].Value.ToString();
                    m_onconferencecolor[m_iClickIndex][5] = m_dgvName.Rows[5].Cells[1].Value.ToString();
                    m_onconferencecolor[m_iClickIndex][6] = sMethodColor;
                }

                int num = m_dgvConfig.CurrentRow.Index;
                // Lamp commands are gated on the m_ComboValue match. LAMP_OFF calls SetOffLamp and
                // LAMP_ON calls SetLampMode. MODE_OFF_DEFAULT turns the lamp off and restores the
                // picture. Any other value sends only the SetLED call below.
                if (m_ComboValue.Equals(m_Colors[num]))
                {
                    if (sMethodColor.Equals(Localization.GetLocalizedString(ConstantString.LAMP_OFF)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetOffLamp();
                    }
                    else if (sMethodColor.Equals(Localization.GetLocalizedString(ConstantString.LAMP_ON)))
                    {
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetLampMode();
                    }
                    else if (sMethodColor.Equals(Localization.GetLocalizedString(ConstantString.MODE_OFF_DEFAULT)))
                    {
                        m_dgvName.Rows[4].Cells[1].Value = Localization.GetLocalizedString(ConstantString.MODEL_UNREGISTERED);
                        m_dgvName.Rows[5].Cells[1].Value = Localization.GetLocalizedString(ConstantString.BROADVIEW_OPTION);
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetOffLamp();
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetBroadviewAvatar();
                        mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetRestoreBVPic();
                    }
                    // SetLED receives m_ComboValue itself, not the row 6 value, and runs for every
                    // value that passes the match.
                    string order = this.m_ComboValue;
                    mainConfigureForm.aoLorrenexDevices[m_iClickIndex].SetLED(order);
                }
                if (mainConfigureForm.m_bInitializedDataGridView)
                {
                        updateGoogleColumn();
                }
            }
            catch (Exception ex){

            }
        }
        /// <summary>
        /// Maps an en-US color name to a byte code from 1 to 14 for SetChangeColor. Two device
        /// types are matched against their own COLOR_HT812 set of constants. All other types use
        /// the general color constants, and both tables follow the same order. For example, the red
        /// constant of either table gives 2 and the chocolate constant gives 14.
        /// </summary>
        internal byte getColorType(byte byDeviceType, string sColor)
        {
            // Any name that matches no constant returns 1, the same code as green. A null sColor
            // throws from the Equals call instead.
            byte byColor = 1;

            // Only these two types read the second name table. A color string valid for other
            // types, but absent from this table, returns the default 1 here.
            if (byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812 ||
            byDeviceType == (byte)ConstantModel.HT80X.MODEL_HT812L)
            {
                if (sColor.Equals(ConstantString.COLOR_HT812_GREEN))
                {
                    byColor = 1;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_RED))
                {
                    byColor = 2;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_ORANGE))
                {
                    byColor = 3;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_YELLOW))
                {
                    byColor = 4;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_IVORY))
                {
                    byColor = 5;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_SKY_BLUE))
                {
                    byColor = 6;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_BLUE))
                {
                    byColor = 7;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_PURPLE))
                {
                    byColor = 8;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_PINK))
                {
                    byColor = 9;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_WHITE))
                {
                    byColor = 10;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_AMULET))
                {
                    byColor = 11;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_SEA_GREEN))
                {
                    byColor = 12;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_BEIGE))
                {
                    byColor = 13;
                }
                else if (sColor.Equals(ConstantString.COLOR_HT812_CHOCOLATE))
                {
                    byColor = 14;
                }
            }
            else
            {
                if (sColor.Equals(ConstantString.COLOR_GREEN))
                {
                    byColor = 1;
                }
                else if (sColor.Equals(ConstantString.COLOR_RED))
                {
                    byColor = 2;
                }
                else if (sColor.Equals(ConstantString.COLOR_ORANGE))
                {
                    byColor = 3;
                }
                else if (sColor.Equals(ConstantString.COLOR_YELLOW))
                {
                    byColor = 4;
                }
                else if (sColor.Equals(ConstantString.COLOR_IVORY))
                {
                    byColor = 5;
                }
                else if (sColor.Equals(ConstantString.COLOR_SKY_BLUE))
                {
                    byColor = 6;
                }
                else if (sColor.Equals(ConstantString.COLOR_BLUE))
                {
                    byColor = 7;
                }
                else if (sColor.Equals(ConstantString.COLOR_PURPLE))
                {
                    byColor = 8;
                }
                else if (sColor.Equals(ConstantString.COLOR_PINK))
                {
                    byColor = 9;
                }
                else if (sColor.Equals(ConstantString.COLOR_WHITE))
                {
                    byColor = 10;
                }
                else if (sColor.Equals(ConstantString.COLOR_AMULET))
                {
                    byColor = 11;
                }
                else if (sColor.Equals(ConstantString.COLOR_SEA_GREEN))
                {
                    byColor = 12;
                }
                else if (sColor.Equals(ConstantString.COLOR_BEIGE))
                {
                    byColor = 13;
                }
                else if (sColor.Equals(ConstantString.COLOR_CHOCOLATE))
                {
                    byColor = 14;
                }
            }
            return byColor;
        }
        /// <summary>
        /// Maps an en-US blink option to a byte code for SetBlinkFrequency. BROADVIEW_OPTION gives
        /// 1, MODE_SOLID gives 2, ALERT_OPTION gives 5, MODE_BLINK gives 7 and BLINK_FAST gives 10.
        /// </summary>
        internal byte getBlinkMethod(string sMethod)
        {
            // Text matching none of the constants returns 2, the same code as MODE_SOLID. A null
            // sMethod throws from Equals.
            byte byMethod = 2;
            if (sMethod.Equals(ConstantString.BROADVIEW_OPTION))
            {
                byMethod = 1;
            }
            else if (sMethod.Equals(ConstantString.MODE_SOLID))
            {
                byMethod = 2;
            }
            else if (sMethod.Equals(ConstantString.ALERT_OPTION))
            {
                byMethod = 5;
            }
            else if (sMethod.Equals(ConstantString.MODE_BLINK))
            {
                byMethod = 7;
            }
            else if (sMethod.Equals(ConstantString.BLINK_FAST))
            {
                byMethod = 10;
            }
            return byMethod;
        }
    }
}
