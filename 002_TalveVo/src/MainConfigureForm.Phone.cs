namespace TalveVo {
    using System;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using System.Drawing.Imaging;
    using System.Management;
    using Newtonsoft.Json;
    using PureCloudPlatform.Client.V2.Api;
    using PureCloudPlatform.Client.V2.Client;
    using PureCloudPlatform.Client.V2.Model;
    using MetroFramework;
    using WindowsInput;
    using genesyslib;
	using System.Security.Principal;
	using System.Runtime;

	public partial class PhubApp {

        /// <summary>
        /// Runs when a light is plugged in. It sets the attached flag, subscribes to connector
        /// events once, and enables the settings controls only when the form reports a count above
        /// zero.
        /// </summary>
        internal void OnDeviceAttached() {

            뻶뼮 = true;

            if (!뻾뽘) {
                뼾();
            }

            try {
                if (!뻾뽐) {
                    // The connector is built and subscribed only while 뻾뽐 is false. 뻾뽐 becomes
                    // true only after all four handlers are attached, so a repeated attach does
                    // not double-subscribe and cause each event to fire twice.
                    뻾뼤 = new HubSDKConnector(a.eg.뽓());
                    뻾뼤.SDKError += new HubSDKConnector.
                            SDKErrorHandler(this.뼾);
                    뻾뼤.SDKInfo += new HubSDKConnector.
                            SDKInfoHandler(this.뼾);
                    뻾뼤.CallStateChanged += new HubSDKConnector.
                            CallStateChangedHandler(this.뼾);
                    뻾뼤.HeadsetStateChanged += new HubSDKConnector.
                            HeadsetStateChangedHandler(this.뼾);
                    뻾뽐 = true;
                }
            } catch (Exception) {
            }

            // With a count of zero the controls stay disabled, even though the connector is
            // already subscribed.
            if (mainConfigureForm.뼳뼳 > 0) {
                mainConfigureForm.뼜뽝.Enabled = true;
                mainConfigureForm.뼋뻡.Enabled = true;
                mainConfigureForm.뼋뼙.Enabled = true;
                뻾뻾.Enabled = true;
                if (mainConfigureForm.뼓뽎) {
                    // This control is enabled only when 뼓뽎 is set. Detach always disables it.
                    뻾뻧.Enabled = true;
                }
                mainConfigureForm.뼋뼾.Enabled = true;
                mainConfigureForm.뼋뻧.Enabled = true;
                뻡();
            }
        }

        internal void OnDeviceDetached() {

            try {
                try {
                    // Removing a new delegate works because delegate equality compares the target
                    // and the method, so each line unsubscribes the handler added on attach.
                    if (뻾뽐) {
                        뻾뼤.SDKError -= new HubSDKConnector.
                            SDKErrorHandler(this.뼾);
                        뻾뼤.SDKInfo -= new HubSDKConnector.
                            SDKInfoHandler(this.뼾);
                        뻾뼤.CallStateChanged -= new HubSDKConnector.
                            CallStateChangedHandler(this.뼾);
                        뻾뼤.HeadsetStateChanged -= new HubSDKConnector.
                            HeadsetStateChangedHandler(this.뼾);
                        // Clearing the flag lets the next attach subscribe again.
                        뻾뽐 = false;
                    }
                } catch (Exception) {
                }

            } catch (Exception e) {
                Console.WriteLine(
                      a.eg.뻶뼆() + e.Message);
            }

            mainConfigureForm.뼋뻡.Enabled = false;
            mainConfigureForm.뼋뼙.Enabled = false;
            뻾뻾.Enabled = false;
            뻾뻧.Enabled = false;
            mainConfigureForm.뼋뼾.Enabled = false;
            mainConfigureForm.뼋뻧.Enabled = false;
            // The attached flag is cleared before 뼆 runs, so 뼆 sees the detached state.
            뻶뼮 = false;
            뼆();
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

            뻾뽓 = a.eg.뼆뼆();            
            뻾뼆 = a.eg.뼆뼆();
            뻾뻶 = false;
            // 뻾뻽 takes the just-reset value of 뻾뼆 and does not get a fresh call of its own.
            // ResetPhoneState below keeps the same order.
            뻾뻽 = 뻾뼆;
            MarkMatchingDevices();
            뼆();
        }

        internal void ResetPhoneStateAndReapply() {
            뻾뼆 = a.eg.뼆뼆();
            뻾뻽 = a.eg.뼆뼆();
            뻾뻶 = false;
            // The stored state is reset either way, but reapplying happens only while a light is
            // attached.
            if (뻶뼮) {
                뻶();
                if (mainConfigureForm.뻰뻩) {
                    mainConfigureForm.뻰뻩 = false;
                }
                if (mainConfigureForm.뻰뼺) {
                    mainConfigureForm.뻰뼺 = false;
                }
                뻽();
            }
        }

        internal void ResetPhoneState() {
            뻾뼆 = a.eg.뼆뼆();
            뻾뻶 = false;
            뻾뻽 = 뻾뼆;
            MarkMatchingDevices();
            뼆();
        }

        internal void ClearPhoneStateAndReapply() {
            뻾뼆 = a.eg.뼆뼆();
            뻾뻽 = a.eg.뼆뼆();
            뻾뻶 = false;
            뻶();
            뻽();
        }

        internal void RefreshStatus() {
           뼆();
        }

        internal void MarkMatchingDevices() {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++) {
                // A device is touched only when its 뼓뻡 is non-empty and contains the string from
                // a.eg.뻽뼠(). Empty entries are skipped, which avoids calling Contains on null.
                if (
                    (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].
                        뼓뻡)) && (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.
                        Contains(a.eg.뻽뼠()))) {
                    mainConfigureForm.aoLorrenexDevices[i].
                        뼓뼍 = true;
                    mainConfigureForm.aoLorrenexDevices[i].
                        뻽();
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true;
                    mainConfigureForm.aoLorrenexDevices[i].
                        뽓();

                }
            }
        }

        internal void SignalMatchingDevices() {

            for (int i = 0; i < MainConfigureForm.뼳뽃; i++) {
                if (
                    (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].
                        뼓뻡)) && (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼠()))) {                    
                    // Sets the device's signal to wake whatever waits on it. It does not refresh
                    // the device directly.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set();
                }
            }
        }
    }
}
