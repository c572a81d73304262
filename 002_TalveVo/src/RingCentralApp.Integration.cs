/*
 * Drives the RingCentral side of the configuration form and its Lorrenex devices by enabling or
 * disabling the related controls, clearing cached status fields, and stopping or switching off
 * devices. Devices are chosen by whether their activeClients string contains m.xxxz[50].
 * EnableIntegration and DisableIntegration change 뼞뼔 and the controls together. The ClearStatus
 * variants reset 뼬뼭, 뼬뼀 and 뼬뽂, some followed by a ResetDevices and TurnOffDevices pass. Some
 * loops run to iNumberOfLorrenexDevices and others to MainConfigureForm.MAX_NUM_RADIO_BUTTONS, so
 * aoLorrenexDevices must hold entries up to the larger of the two.
 */
using Microsoft.Lync.Model.Conversation;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Writes the localized m.xxxz[123] text into slot 0 of each per-device table, so index 0
        /// must exist in all five tables for every device counted by iNumberOfLorrenexDevices.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int num = 0; num < mainConfigureForm.iNumberOfLorrenexDevices; num++)
            {
                // Only devices whose activeClients lacks the m.xxxz[50] marker get their first entry in each
                // of the five tables replaced.
                if (!mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(m.xxxz[50]))
                {
                    this.Device_ComboBoxString[num][0] = Localization.GetLocalizedString(m.xxxz[123]);
                    this.OnCallComboBox[num][0] = Localization.GetLocalizedString(m.xxxz[123]);
                    this.AvailableComboBox[num][0] = Localization.GetLocalizedString(m.xxxz[123]);
                    this.BusyComboBox[num][0] = Localization.GetLocalizedString(m.xxxz[123]);
                    this.DNDComboBox[num][0] = Localization.GetLocalizedString(m.xxxz[123]);
                }
            }
            // With an empty settings grid, row 0 is not touched and the grid is not disabled,
            // because Rows[0] would not exist.
            if (this.RingCentralSettingsGrid.RowCount != 0)
            {
                this.RingCentralSettingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(m.xxxz[123]);
                this.DisableActivityGrid();
            }
        }
        internal void EnableActivityGrid()
        {
            // The grid is enabled only while mainConfigureForm.bRingCentralConfigurationEnabled is set; otherwise it keeps its
            // current state.
            if (mainConfigureForm.bRingCentralConfigurationEnabled)
            {
                this.RingCentralSettingsGrid.Enabled = true;
            }
        }
        internal void DisableActivityGrid()
        {
            this.RingCentralSettingsGrid.Enabled = false;
        }
        internal void DisableIntegration()
        {
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.ringCentralButton2.Enabled = false;
            this.RingCentralStatusGrid.Enabled = false;
            this.RingCentralSettingsGrid.Enabled = false;
            mainConfigureForm.ringCentralButton3.Enabled = false;
            mainConfigureForm.ringCentralPairButton.Enabled = false;
            this.뼞뼔 = false;
            this.TurnOffDevices();
            mainConfigureForm.뽄뻻.Stop();
        }
        internal void EnableIntegration()
        {
            this.뼞뼔 = true;
            // InitializeGrids is skipped while 뼬뼘 is true and signIntoVoipClient is skipped while
            // 뼬뼖 is true, so a repeated call runs only the steps whose flag is still false.
            if (!this.뼬뼘)
            {
                this.InitializeGrids();
            }
            if (!this.뼬뼖)
            {
                this.signIntoVoipClient();
            }
            // With zero devices the controls keep whatever enabled state they had, and no device
            // commands are sent.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                mainConfigureForm.ringCentralButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.ringCentralButton2.Enabled = true;
                this.RingCentralStatusGrid.Enabled = true;
                this.RingCentralSettingsGrid.Enabled = true;
                mainConfigureForm.ringCentralButton3.Enabled = true;
                mainConfigureForm.ringCentralPairButton.Enabled = true;
                // Lights are turned off first, so sendStatusColorCommands is issued only after
                // TurnOffLight has been called on every marker device.
                this.TurnOffDevices();
                this.sendStatusColorCommands();
            }
        }
        /// <summary>
        /// Same sequence as HandleSignedOut: ResetDevices waits on the blink and pulse threads
        /// before TurnOff switches the lights off.
        /// </summary>
        internal void HandleDisconnected()
        {
            this.ResetDevices();
            this.TurnOff();
        }
        internal void HandleSignedOut()
        {
            this.ResetDevices();
            this.TurnOff();
        }
        /// <summary>
        /// Identical to ClearStatusAndTurnOffOnLogout: the three status fields return to m.xxxz[0],
        /// m.xxxz[0] and false before the devices are reset and switched off.
        /// </summary>
        internal void ClearStatusAndTurnOff()
        {
            this.뼬뼭 = m.xxxz[0];
            this.뼬뼀 = m.xxxz[0];
            this.뼬뽂 = false;
            this.ResetDevices();
            this.TurnOffDevices();
        }
        internal void ClearStatusOnResume()
        {
            // Unlike ClearStatusAndTurnOff, this path neither resets nor switches off the devices.
            this.뼬뼭 = m.xxxz[0];
            this.뼬뼀 = m.xxxz[0];
            this.뼬뽂 = false;
        }
        internal void ClearStatusAndTurnOffOnLogout()
        {
            this.뼬뼭 = m.xxxz[0];
            this.뼬뼀 = m.xxxz[0];
            this.뼬뽂 = false;
            this.ResetDevices();
            this.TurnOffDevices();
        }
        /// <summary>
        /// Resets only the three status fields, and the devices keep their current light state.
        /// </summary>
        internal void ClearStatus()
        {
            this.뼬뼭 = m.xxxz[0];
            this.뼬뼀 = m.xxxz[0];
            this.뼬뽂 = false;
        }
        internal void TurnOff()
        {
            this.TurnOffDevices();
        }
        internal void ResetDevices()
        {
            // Covers every slot up to MAX_NUM_RADIO_BUTTONS, not just the iNumberOfLorrenexDevices
            // in use, so any slot carrying the marker is stopped.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // Devices with a null or empty activeClients are skipped, so Contains is never reached for
                // them.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(m.xxxz[50]))
                {
                    // Each flag is set immediately before its matching call, so WaitForBlinkThread sees lightOff already
                    // true and WaitForPulsateThread sees pulseStopped already true.
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                }
            }
        }
        internal void SignalDevices()
        {
            // Uses the same slot bound and marker test as ResetDevices.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(m.xxxz[50]))
                {
                    // Sets statusUpdateHandle only on devices whose activeClients carries the marker; other devices are left
                    // as they are.
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }
        /// <summary>
        /// Called by DisableIntegration, EnableIntegration, TurnOff and both ClearStatusAndTurnOff
        /// variants. It logs m.xxxz[125] once before the loop.
        /// </summary>
        private void TurnOffDevices()
        {
            this.Log(m.xxxz[125]);
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(m.xxxz[50]))
                {
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
    }
}
