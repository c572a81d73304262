using System;

using E = a.eg;

namespace TalveVo {

	public partial class FlowApp {

		internal void 뽘() {
			// A failure in the wrapper is only logged, so the controls below are still disabled.
			try {
				mainConfigureForm.flowAppWrapper.뻽();
			}
			catch(Exception ex) {
				Console.WriteLine(E.뻶뼆() + ex.Message);
			}
			mainConfigureForm.뼜뼒.Enabled = false;
			mainConfigureForm.뼜뻢.Enabled = false;
			뻾뼣.Enabled = false;
			뻾뼗.Enabled = false;
			mainConfigureForm.뼜뽔.Enabled = false;
			mainConfigureForm.뼜뼌.Enabled = false;
			mainConfigureForm.뼜뻥.Enabled = false;
			mainConfigureForm.뼜뼣.Enabled = false;
			뻾뼻 = false;
			뼆();
		}

		internal void 뼙() {
			뻵();
			뻰();
		}

		internal void 뼥() {
			뻵();
			뻰();
		}

		internal void 뼤() {
			뻾뻦 = E.뼆뼆();
			뻾뼟 = E.뼆뼆();
			뻾뼛 = false;
			뻾뼵 = 뻾뼟;
			뻵();
			뼆();
		}

		internal void 뽐() {
			뻾뼟 = E.뼆뼆();
			뻾뼵 = E.뼆뼆();
			뻾뼛 = false;
			// The wrapper and device work run only when 뻾뼻 is set; 뽘 clears it, so after that this
			// only resets state.
			if (뻾뼻) {
				// Wrapper 뼆 runs only when neither form flag is set; both flags are then cleared
				// so the next call reaches it.
				if (!mainConfigureForm.뻰뻩 && !mainConfigureForm.뻰뼺) {
					mainConfigureForm.flowAppWrapper.뼆();
				}
				if (mainConfigureForm.뻰뻩) mainConfigureForm.뻰뻩 = false;
				if (mainConfigureForm.뻰뼺) mainConfigureForm.뻰뼺 = false;
				뻽();
			}
		}

		internal void 뼓() {
			뻾뼟 = E.뼆뼆();
			뻾뼛 = false;
			뻾뼵 = 뻾뼟;
			뻵();
			뼆();
		}

		internal void 뼳() {
			뻾뼟 = E.뼆뼆();
			뻾뼵 = E.뼆뼆();
			뻾뼛 = false;
			뻶();
			뻽();
		}

		internal void 뻰() {
			뼆();
		}

		internal void 뻵() {
			// Only slots up to MainConfigureForm.뼳뽃 are scanned; a device is acted on only when
			// its 뼓뻡 is non-empty and contains the E.뻽뼎() marker, so empty slots are skipped.
			for (int x = 0; x < MainConfigureForm.뼳뽃; x++) {
				if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[x].뼓뻡) && mainConfigureForm.aoLorrenexDevices[x].뼓뻡.Contains(E.뻽뼎())) {
					mainConfigureForm.aoLorrenexDevices[x].뼓뼍 = true;
					mainConfigureForm.aoLorrenexDevices[x].뻽();
					mainConfigureForm.aoLorrenexDevices[x].뼓뼙 = true;
					mainConfigureForm.aoLorrenexDevices[x].뽓();
				}
			}
		}

		internal void 뻿() {
			for (int x = 0; x < MainConfigureForm.뼳뽃; x++) {
				if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[x].뼓뻡) && mainConfigureForm.aoLorrenexDevices[x].뼓뻡.Contains(E.뻽뼎())) {
					// Each matching device's 뼓뼭 is set, so a worker waiting on that handle can
					// continue.
					mainConfigureForm.aoLorrenexDevices[x].뼓뼭.Set();
				}
			}
		}
	}
}
