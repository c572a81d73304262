/*
 * Responds to a device being attached or detached, and resets phone state for the Lorrenex devices
 * on the configure form. Attach creates one HubSDKConnector, guarded by 뻾뽐, subscribes four
 * handlers to it and enables the form's controls when devices are counted. Detach removes those
 * handlers, clears the flag, disables the controls and calls ResetConnectedDevices. The reset
 * methods set lightColor, 뻾뻽 and hasPriority. Some then stop blinking and pulsing on the matching
 * devices, while others reset the current device and update status. A device matches when its
 * activeClients string contains the value from a.eg.뻽뼠().
 */
namespace TalveVo {
    using System;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Drawing.Imaging;
    using System.Management;
    using Newtonsoft.Json;
    using PureCloudPlatform.Client.V2.Model;
    using genesyslib;
	using System.Security.Principal;
	using System.Runtime;

	public partial class PhubApp {

        internal void OnDeviceAttached() {

            isEnabled = true;

            // Grids are built only while 뻾뽘 is false, so a repeated attach does not rebuild them
            // here.
            if (!뻾뽘) {
                InitializeGrids();
            }

            try {
                if (!뻾뽐) {
                    // 뻾뽐 turns true only after the connector is built and all four handlers are
                    // added. If any step throws, the empty catch leaves the flag false, so the
                    // next attach tries again.
                    hubSDKConnector = new HubSDKConnector(a.eg.뽓());
                    hubSDKConnector.SDKError += new HubSDKConnector.
                            SDKErrorHandler(this.SDKErrorHandler);
                    hubSDKConnector.SDKInfo += new HubSDKConnector.
                            SDKInfoHandler(this.SDKInfoHandler);
                    hubSDKConnector.CallStateChanged += new HubSDKConnector.
                            CallStateChangedHandler(this.LogCallEvent);
                    hubSDKConnector.HeadsetStateChanged += new HubSDKConnector.
                            HeadsetStateChangedHandler(this.LogHeadsetEvent);
                    뻾뽐 = true;
                }
            } catch (Exception) {
            }

            // When no devices are counted, isEnabled is still set true but no controls are enabled
            // and UpdateDevices is not called.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0) {
                mainConfigureForm.phubButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.phubButton2.Enabled = true;
                dataGridView1.Enabled = true;
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    // This control is enabled only when bManageDeviceIndependentlyInPhonesForm is set. Detach always disables it.
                    dataGridView2.Enabled = true;
                }
                mainConfigureForm.phubButton3.Enabled = true;
                mainConfigureForm.phubPairButton.Enabled = true;
                UpdateDevices();
            }
        }

        internal void OnDeviceDetached() {

            try {
                try {
                    if (뻾뽐) {
                        // Removing with a new delegate works because C# delegates compare equal by
                        // target and method. This drops the handler added on attach.
                        hubSDKConnector.SDKError -= new HubSDKConnector.
                            SDKErrorHandler(this.SDKErrorHandler);
                        hubSDKConnector.SDKInfo -= new HubSDKConnector.
                            SDKInfoHandler(this.SDKInfoHandler);
                        hubSDKConnector.CallStateChanged -= new HubSDKConnector.
                            CallStateChangedHandler(this.LogCallEvent);
                        hubSDKConnector.HeadsetStateChanged -= new HubSDKConnector.
                            HeadsetStateChangedHandler(this.LogHeadsetEvent);
                        뻾뽐 = false;
                    }
                } catch (Exception) {
                }

            } catch (Exception e) {
                // Prints the string from a.eg.뻶뼆() followed by the exception message.
                Console.WriteLine(
                      a.eg.뻶뼆() + e.Message);
            }

            // These controls are disabled whether or not the handlers were removed above.
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.phubButton2.Enabled = false;
            dataGridView1.Enabled = false;
            dataGridView2.Enabled = false;
            mainConfigureForm.phubButton3.Enabled = false;
            mainConfigureForm.phubPairButton.Enabled = false;
            isEnabled = false;
            ResetConnectedDevices();
        }

        internal void OnIgnoredEvent() {
        }

        internal void OnCallEvent() {
            MarkMatchingDevices();
            RefreshStatus();
        }

        internal void OnAlternateCallEvent() {
            MarkMatchingDevices();
            RefreshStatus();
        }

        internal void ResetAllPhoneState() {

            // Unlike the other reset methods, this one also resets 뻾뽓.
            뻾뽓 = a.eg.뼆뼆();            
            lightColor = a.eg.뼆뼆();
            hasPriority = false;
            // 뻾뻽 takes the just-reset value of lightColor and does not get a fresh call of its own.
            // ResetPhoneState below keeps the same order.
            뻾뻽 = lightColor;
            MarkMatchingDevices();
            ResetConnectedDevices();
        }

        internal void ResetPhoneStateAndReapply() {
            // Unlike ResetPhoneState, 뻾뻽 gets its own call to a.eg.뼆뼆(). Device and status work
            // runs only while isEnabled is true.
            lightColor = a.eg.뼆뼆();
            뻾뻽 = a.eg.뼆뼆();
            hasPriority = false;
            if (isEnabled) {
                ResetCurrentDevice();
                // After these checks both form flags are false, whatever they held before.
                if (mainConfigureForm.뻰뻩) {
                    mainConfigureForm.뻰뻩 = false;
                }
                if (mainConfigureForm.뻰뼺) {
                    mainConfigureForm.뻰뼺 = false;
                }
                UpdateStatus();
            }
        }

        internal void ResetPhoneState() {
            lightColor = a.eg.뼆뼆();
            hasPriority = false;
            뻾뻽 = lightColor;
            MarkMatchingDevices();
            ResetConnectedDevices();
        }

        /// <summary>
        /// Same field resets as ResetPhoneStateAndReapply, but it does not check isEnabled and
        /// leaves the form flags untouched.
        /// </summary>
        internal void ClearPhoneStateAndReapply() {
            lightColor = a.eg.뼆뼆();
            뻾뻽 = a.eg.뼆뼆();
            hasPriority = false;
            ResetCurrentDevice();
            UpdateStatus();
        }

        internal void RefreshStatus() {
           ResetConnectedDevices();
        }

        internal void MarkMatchingDevices() {
            // Assumes aoLorrenexDevices has at least MAX_NUM_RADIO_BUTTONS entries. Devices are
            // handled one after another, so a long wait on one device delays the ones after it.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                // A device is touched only when its activeClients is non-empty and contains the string from
                // a.eg.뻽뼠(). Empty entries are skipped, which avoids calling Contains on null.
                if (
                    (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].
                        activeClients)) && (mainConfigureForm.aoLorrenexDevices[i].activeClients.
                        Contains(a.eg.뻽뼠()))) {
                    // For each match, lightOff is set before WaitForBlinkThread, and pulseStopped
                    // is set before WaitForPulsateThread.
                    mainConfigureForm.aoLorrenexDevices[i].
                        lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].
                        WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].
                        WaitForPulsateThread();

                }
            }
        }

        /// <summary>
        /// Uses the same matching rule as MarkMatchingDevices. Instead of stopping anything, it
        /// calls Set on each matching device's statusUpdateHandle.
        /// </summary>
        internal void SignalMatchingDevices() {

            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                if (
                    (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].
                        activeClients)) && (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()))) {                    
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }
    }
}
