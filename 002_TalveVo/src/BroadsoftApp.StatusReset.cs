using System;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        internal void Disable()
        {
            mainConfigureForm.IPAddressString.Enabled = false;
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            stateGrid.Enabled = false;
            settingsGrid.Enabled = false;
            mainConfigureForm.stopLorrenex.Enabled = false;
            mainConfigureForm.restartLorrenex.Enabled = false;
            mainConfigureForm.trayIcon.Stop();
            Disconnect();
            // broadsoftConnected is cleared after Disconnect() runs and before DeskphoneFieldSupported() runs.
            broadsoftConnected = false;
            DeskphoneFieldSupported();
        }


        internal void OnStatusChanged()
        {
            ActivateMatchingDevices();
            Refresh();
        }

        internal void OnStatusUpdated()
        {
            ActivateMatchingDevices();
            Refresh();
        }
        internal void ResetAll()
        {
            currentStatus = a.eg.뼆뼆();
            lastStatus = a.eg.뼆뼆();
            broadsoftPBX = false;
            // previousStatus gets the same value as lastStatus here. ResetIfActive and ResetAndRestart instead call
            // eg.뼆뼆() a second time for it.
            previousStatus = lastStatus;
            ActivateMatchingDevices();
            DeskphoneFieldSupported();
        }


        internal void ResetIfActive()
        {
            lastStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            broadsoftPBX = false;
            // The Reconnect and BroadsoftStateChecker calls and the form flag clearing run only while broadsoftConnected is true. Disable sets
            // broadsoftConnected to false, so after it this method only resets the three fields.
            if (broadsoftConnected)
            {
                Reconnect();
                if (mainConfigureForm.뻰뻩)
                {
                    mainConfigureForm.뻰뻩 = false;
                }

                if (mainConfigureForm.뻰뼺)
                {
                    mainConfigureForm.뻰뼺 = false;
                }
                BroadsoftStateChecker();
            }
        }


        internal void ResetStatus()
        {
            lastStatus = a.eg.뼆뼆();
            broadsoftPBX = false;
            previousStatus = lastStatus;
            ActivateMatchingDevices();
            DeskphoneFieldSupported();
        }

        internal void ResetAndRestart()
        {
            lastStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            broadsoftPBX = false;
            Reconnect();
            BroadsoftStateChecker();
        }

        internal void Refresh()
        {
            DeskphoneFieldSupported();
        }

        /// <summary>
        /// Flags every device slot whose activeClients text contains the value from eg.뻽뼴(). It sets lightOff before
        /// calling WaitForBlinkThread() and pulseStopped before calling WaitForPulsateThread(), so each call runs with its flag already set.
        /// </summary>
        internal void ActivateMatchingDevices()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // The null-or-empty check comes first so Contains is never called on a null activeClients.
                // Slots with no value never match.
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                }
            }
        }

        /// <summary>
        /// Does the same matching as ActivateMatchingDevices but only calls Set on each matching
        /// device's statusUpdateHandle. No flags are changed.
        /// </summary>
        internal void SignalMatchingDevices()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }
    }
}
