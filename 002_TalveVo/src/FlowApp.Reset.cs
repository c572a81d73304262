using System;

using E = a.eg;

namespace TalveVo {

	public partial class FlowApp {

		internal void Disable() {
			// A failure in the wrapper is only logged, so the controls below are still disabled.
			try {
				mainConfigureForm.flowAppWrapper.CloseInterface();
			}
			catch(Exception ex) {
				Console.WriteLine(E.뻶뼆() + ex.Message);
			}
			mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
			mainConfigureForm.flowButton2.Enabled = false;
			flowGrid.Enabled = false;
			settingsGrid.Enabled = false;
			mainConfigureForm.flowButton3.Enabled = false;
			mainConfigureForm.flowButton4.Enabled = false;
			mainConfigureForm.flowButton5.Enabled = false;
			mainConfigureForm.flowButton6.Enabled = false;
			isEnabled = false;
			NotifyMatchingDevices();
		}

		internal void 뼙() {
			ResetDevices();
			뻰();
		}

		internal void Reinitialize() {
			ResetDevices();
			뻰();
		}

		internal void ResetToOffline() {
			lastState = E.뼆뼆();
			currentText = E.뼆뼆();
			hasPriority = false;
			lastStatus = currentText;
			ResetDevices();
			NotifyMatchingDevices();
		}

		internal void ResetAndUpdate() {
			currentText = E.뼆뼆();
			lastStatus = E.뼆뼆();
			hasPriority = false;
			// The wrapper and device work run only when isEnabled is set; Disable clears it, so after that this
			// only resets state.
			if (isEnabled) {
				// CloseAndReinitialize runs only when neither form flag is set; both flags are then cleared
				// so the next call reaches it.
				if (!mainConfigureForm.뻰뻩 && !mainConfigureForm.뻰뼺) {
					mainConfigureForm.flowAppWrapper.CloseAndReinitialize();
				}
				if (mainConfigureForm.뻰뻩) mainConfigureForm.뻰뻩 = false;
				if (mainConfigureForm.뻰뼺) mainConfigureForm.뻰뼺 = false;
				CopySfbStatusToWorkRhythm();
			}
		}

		internal void ClearStatus() {
			currentText = E.뼆뼆();
			hasPriority = false;
			lastStatus = currentText;
			ResetDevices();
			NotifyMatchingDevices();
		}

		internal void ClearAndUpdate() {
			currentText = E.뼆뼆();
			lastStatus = E.뼆뼆();
			hasPriority = false;
			LoadStatusSettings();
			CopySfbStatusToWorkRhythm();
		}

		internal void 뻰() {
			NotifyMatchingDevices();
		}

		internal void ResetDevices() {
			// Only slots up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS are scanned; a device is acted on only when
			// its activeClients is non-empty and contains the E.뻽뼎() marker, so empty slots are skipped.
			for (int x = 0; x < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; x++) {
				if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[x].activeClients) && mainConfigureForm.aoLorrenexDevices[x].activeClients.Contains(E.뻽뼎())) {
					mainConfigureForm.aoLorrenexDevices[x].lightOff = true;
					mainConfigureForm.aoLorrenexDevices[x].WaitForBlinkThread();
					mainConfigureForm.aoLorrenexDevices[x].pulseStopped = true;
					mainConfigureForm.aoLorrenexDevices[x].WaitForPulsateThread();
				}
			}
		}

		internal void SignalDevices() {
			for (int x = 0; x < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; x++) {
				if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[x].activeClients) && mainConfigureForm.aoLorrenexDevices[x].activeClients.Contains(E.뻽뼎())) {
					// Each matching device's statusUpdateHandle is set, so a worker waiting on that handle can
					// continue.
					mainConfigureForm.aoLorrenexDevices[x].statusUpdateHandle.Set();
				}
			}
		}
	}
}
