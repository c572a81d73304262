/*
 * Maps option and mode strings to byte codes, builds the contact-activity and command grids,
 * switches the per-device activity tables between enabled and disabled values, and turns the Lync
 * client's availability into light and occupancy updates. The seven settings tables
 * (incomingCallSettings through dndSettings) are indexed by device first and column second; every
 * method here reads or writes them. InitializeGrids fills the grids, and the Enable/Disable
 * methods touch the grids only when commandGridView has rows. UpdatePresenceStatus keeps the
 * previous and new status text in initialText and currentText and acts only when they differ.
 */
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static TalveVo.SpaceConnectApp;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
	{
		/// <summary>
		/// Returns a 1–14 code for an option string, using one lookup table for device types 6 and
		/// 14 and another for every other type; for example deviceType 6 with option equal to
		/// a.eg.뻽뼺() gives 3. The tables are checked only against their own device types, so a
		/// string from the other table falls through to the default. A null option throws, because
		/// Equals is called on it.
		/// </summary>
		internal byte GetOptionCode(byte deviceType, string option)
		{
			// Any option not matched keeps this value, so an unknown option and the first entry of
			// either table both yield 1.
			byte m = 1;
			
			if (deviceType == 6 || deviceType == 14) {
				if (option.Equals(a.eg.뼃())) {
					m = 1;
				}
				else if (option.Equals(a.eg.뻽뻩())) {
					m = 2;
				}
				else if (option.Equals(a.eg.뻽뼺())) {
					m = 3;
				}
				else if (option.Equals(a.eg.뻽뼐())) {
					m = 4;
				}
				else if (option.Equals(a.eg.뻽뽋())) {
					m = 5;
				}
				else if (option.Equals(a.eg.뻽뽀())) {
					m = 6;
				}
				else if (option.Equals(a.eg.뻽뼿())) {
					m = 7;
				}
				else if (option.Equals(a.eg.뻽뼲())) {
					m = 8;
				}
				else if (option.Equals(a.eg.뻽뼵())) {
					m = 9;
				}
				else if (option.Equals(a.eg.뻽뼟())) {
					m = 10;
				}
				else if (option.Equals(a.eg.뻽뻦())) {
					m = 11;
				}
				else if (option.Equals(a.eg.뻽뻤())) {
					m = 12;
				}
				else if (option.Equals(a.eg.뻽뼛())) {
					m = 13;
				}
				else if (option.Equals(a.eg.뻽뼣())) {
					m = 14;
				}
			}
			else if (option.Equals(a.eg.뻽뼗())) {
				m = 1;
			}
			else if (option.Equals(a.eg.뻽뼊())) {
				m = 2;
			}
			else if (option.Equals(a.eg.뻽뽆())) {
				m = 3;
			}
			else if (option.Equals(a.eg.뻽뽎())) {
				m = 4;
			}
			else if (option.Equals(a.eg.뻽뻬())) {
				m = 5;
			}
			else if (option.Equals(a.eg.뻽뻴())) {
				m = 6;
			}
			else if (option.Equals(a.eg.뻽뼹())) {
				m = 7;
			}
			else if (option.Equals(a.eg.뻽뼮())) {
				m = 8;
			}
			else if (option.Equals(a.eg.뻽뼰())) {
				m = 9;
			}
			else if (option.Equals(a.eg.뻽뼧())) {
				m = 10;
			}
			else if (option.Equals(a.eg.뻽뻪())) {
				m = 11;
			}
			else if (option.Equals(a.eg.뻽뽑())) {
				m = 12;
			}
			else if (option.Equals(a.eg.뻽뻨())) {
				m = 13;
			}
			else if (option.Equals(a.eg.뻽뻫())) {
				m = 14;
			}

			// The result is always in the range 1–14.
			return m;
		}

		/// <summary>
		/// Turns a mode string into one of the codes 1, 2, 5, 7 or 10 by exact string comparison; a
		/// null mode throws on Equals.
		/// </summary>
		internal byte GetModeCode(string mode)
		{
			// An unmatched mode returns 2, the same code as the second listed string, so callers
			// cannot tell the two apart.
			byte f = 2;
			
			if (mode.Equals(a.eg.뻽뻯())) {
				f = 1;
			}
			else if (mode.Equals(a.eg.뻽뻣())) {
				f = 2;
			}
			else if (mode.Equals(a.eg.뻽뼫())) {
				f = 5;
			}
			else if (mode.Equals(a.eg.뻽뻼())) {
				f = 7;
			}
			else if (mode.Equals(a.eg.뻽뼝())) {
				f = 10;
			}

			return f;
		}

		/// <summary>
		/// Fills the seven contact-activity rows and the ten command rows, selects the first device
		/// so its settings load, then sizes both grids to their controls. Any exception ends setup
		/// at that step with no report, and later steps, including sizing, do not run.
		/// </summary>
		internal void InitializeGrids()
		{
			try {
				// Set first, before any grid work, so it is true even if setup fails partway.
				papi_init = true;
				// The contact grid has exactly seven rows, one per activity, in the same order as
				// the seven settings tables.
				contactGridView.RowCount = 7;
				contactGridView.Rows[0].Height = 50;
				((TextAndImageCell)contactGridView.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)contactGridView.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
				contactGridView.Rows[1].Height = 50;
				((TextAndImageCell)contactGridView.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
				((TextAndImageCell)contactGridView.Rows[1].Cells[0]).Image = Properties.Resources.IncomingIM;
				contactGridView.Rows[2].Height = 50;
				((TextAndImageCell)contactGridView.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)contactGridView.Rows[2].Cells[0]).Image = Properties.Resources.OnCall;
				contactGridView.Rows[3].Height = 50;
				((TextAndImageCell)contactGridView.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)contactGridView.Rows[3].Cells[0]).Image = Properties.Resources.Available;
				contactGridView.Rows[4].Height = 50;
				((TextAndImageCell)contactGridView.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)contactGridView.Rows[4].Cells[0]).Image = Properties.Resources.Away;
				contactGridView.Rows[5].Height = 50;
				((TextAndImageCell)contactGridView.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)contactGridView.Rows[5].Cells[0]).Image = Properties.Resources.Busy;
				// The fixed heights (six of 50 and one of 49, total 349) hold only until the rows
				// are resized from the control height further down.
				contactGridView.Rows[6].Height = 49;
				((TextAndImageCell)contactGridView.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)contactGridView.Rows[6].Cells[0]).Image = Properties.Resources.DoNoDisturb;
				// Column 1 of the command grid is a combo box; rows 1 and 4 get only a label here,
				// and their item lists are left as they are.
				commandGridView.RowCount = 10;
				commandGridView.Rows[0].Height = 29;
				commandGridView.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)commandGridView.Rows[0].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[0].Cells[1]).Items.AddRange(optionList11);
				commandGridView.Rows[1].Height = 29;
				commandGridView.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				commandGridView.Rows[2].Height = 29;
				commandGridView.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)commandGridView.Rows[2].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[2].Cells[1]).Items.AddRange(optionList4);
				commandGridView.Rows[3].Height = 29;
				commandGridView.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)commandGridView.Rows[3].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[3].Cells[1]).Items.AddRange(optionList3);
				commandGridView.Rows[4].Height = 29;
				commandGridView.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
				commandGridView.Rows[5].Height = 29;
				commandGridView.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)commandGridView.Rows[5].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[5].Cells[1]).Items.AddRange(optionList10);
				commandGridView.Rows[6].Height = 29;
				commandGridView.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)commandGridView.Rows[6].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[6].Cells[1]).Items.AddRange(optionList8);
				commandGridView.Rows[7].Height = 29;
				commandGridView.Rows[7].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽕뼴());
				((DataGridViewComboBoxCell)commandGridView.Rows[7].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[7].Cells[1]).Items.AddRange(optionList9);
				commandGridView.Rows[8].Height = 29;
				commandGridView.Rows[8].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽐뽞());
				((DataGridViewComboBoxCell)commandGridView.Rows[8].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[8].Cells[1]).Items.AddRange(optionList12);
				commandGridView.Rows[9].Height = 29;
				commandGridView.Rows[9].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽕뼝());
				((DataGridViewComboBoxCell)commandGridView.Rows[9].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)commandGridView.Rows[9].Cells[1]).Items.AddRange(optionList14);
				// HasSpaceConnect() is read once and passed on, so the grid state reflects it at
				// setup time only.
				var state = mainConfigureForm.HasSpaceConnect();
				뼾(state);

				// Setting -1 first makes the later assignment of 0 a real change, so the
				// selection-changed handling runs even when index 0 was already selected.
				if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0) {
					// Make sure its fresh and not cached.
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
					mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
				}

				// Runs after the device selection so the grids show the settings of the newly
				// selected device.
				RefreshGridSelection();
				// Auto-sizing is switched on and then off so the width assigned between the two
				// becomes fixed instead of following the cell content.
				contactGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				contactGridView.Columns[0].Width = contactGridView.Width - 1;
				contactGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				// Integer division spreads the height evenly; for a 350-pixel grid each row gets
				// 50 and the grid becomes 351 high, one pixel more than seven rows.
				var rowHeight = contactGridView.Height / 7;
				int row;
				int totalHeight;

				for (row = 0; row < 7; row++) {
					contactGridView.Rows[row].Height = rowHeight;
				}

				row = contactGridView.Height = (totalHeight = rowHeight * 7 + 1);
				commandGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				commandGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// For a 500-pixel grid the label column gets 500 / 5 * 2 = 200 and the combo
				// column 500 / 5 * 3 + 1 = 301, and the grid width becomes 200 + 301 + 1 = 502.
				commandGridView.Columns[0].Width = (commandGridView.Width / 5 * 2);
				commandGridView.Columns[1].Width = (commandGridView.Width / 5 * 3 + 1);
				commandGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				commandGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				commandGridView.Width = commandGridView.Columns[0].Width + commandGridView.Columns[1].Width + 1;
			}
			catch (Exception) {
			}
		}

		/// <summary>
		/// Writes the enabled value into column 0 of all seven tables for each marked device, then
		/// enables the command grid.
		/// </summary>
		public void EnableDeviceFunctionsForActivities()
		{
			// Only devices whose activeClients contains the marker string get the enabled value in column 0
			// of every activity table; the others are left unchanged.
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) {
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}

			// Before InitializeGrids the grid has no rows, so only the tables change; afterwards
			// row 0 column 1, the combo filled from optionList11, shows the enabled value too.
			if (commandGridView.RowCount != 0) {
				commandGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();
			}
		}

		/// <summary>
		/// Same table update as EnableDeviceFunctionsForActivities, but aoLorrenexDevices must hold
		/// at least MAX_NUM_RADIO_BUTTONS entries, or the indexing throws.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			// This loop is bounded by the static count MAX_NUM_RADIO_BUTTONS, not the instance count iNumberOfLorrenexDevices used
			// elsewhere.
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) {
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}

			if (commandGridView.RowCount != 0) {
				commandGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				EnableSettingsGrid();

				// SaveDeviceSettings() runs only when bManageDeviceIndependentlyInPhonesForm is set and the settings grid has rows.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
					SaveDeviceSettings();
				}
			}
		}

		/// <summary>
		/// Changes no table; it only enables the command grid, and only once the grid has rows.
		/// </summary>
		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			if (commandGridView.RowCount != 0) {
				EnableSettingsGrid();
			}
		}

		/// <summary>
		/// The mirror of the enable path: devices without the marker string get the disabled value
		/// in column 0 of every table, and marked devices are left unchanged.
		/// </summary>
		public void DisableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
				if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) {
					incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					incomingImSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					busySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					dndSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}

			// Row 0 column 1 is set before DisableSettingsGrid runs, so the grid shows the
			// disabled value even though editing is then turned off.
			if (commandGridView.RowCount != 0) {
				commandGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				DisableSettingsGrid();
			}
		}

		/// <summary>
		/// Maps currentContactStatus to a status text, lights and an occupancy state. Away,
		/// DoNotDisturb, Free and Offline are handled inside the non-Invalid block; Busy is handled
		/// after it and splits into busy or on-call depending on whether an active audio/video
		/// conversation is found. Exceptions from any step are swallowed.
		/// </summary>
		internal void UpdatePresenceStatus()
		{
			try {
				// Devices are prepared on the first pass that finds hookedSfb false; if it is still false
				// afterwards, nothing below runs.
				if (!hookedSfb) {
					PrepareDevices();
				}

				if (hookedSfb == true) {
					// An Invalid availability skips every branch except the busy check, and login_ok is
					// then not reset before it is read.
					if (currentContactStatus.Equals(ContactAvailability.Invalid) == false) {
						// login_ok serves as the active-call flag for the Busy check further down,
						// so it is cleared on every non-Invalid pass before the conversation
						// search sets it.
						login_ok = false;

						if (currentContactStatus.Equals(ContactAvailability.Away) || currentContactStatus.Equals(ContactAvailability.TemporarilyAway)) {
							// This includes BeRightBack which is 12500
							initialText = currentText;
							currentText = a.eg.뻽뼕();
							AlarmOn = false;					

							// Each branch moves the previous status into initialText before storing the new
							// one, so the lights and the occupancy service are updated only when
							// the status changes. Repeated events with the same availability do
							// nothing here.
							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();

								// The occupancy service is told only when HasSpaceConnect() holds, this
								// activity's row for the current device has the enabled value in
								// column 9, and 뼬뼎 is false.
								if (mainConfigureForm.HasSpaceConnect() && awaySettings[selectedIndex][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									// Only TemporarilyAway maps to BeRightBack; Away maps to
									// AppearAway, both gated by column 9 of awaySettings for
									// selectedIndex.
									if (currentContactStatus == ContactAvailability.TemporarilyAway) {
										mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.BeRightBack;
									} 
									else {
										mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.AppearAway;
									}

									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}

							// The name display is refreshed only on the move from one specific
							// previous text into the away text, on the calling thread.
							if (initialText == a.eg.뼆뻧() && currentText == a.eg.뻽뼕()) {
								mainConfigureForm.dontUpdateNameDisplayText = false;
								mainConfigureForm.npConfigurationForm.UpdateNameDisplayText();
							}
						}

						// DoNotDisturb and Busy set AlarmOn true; Away, Free and Offline set it
						// false.
						if (currentContactStatus.Equals(ContactAvailability.DoNotDisturb) == true) {
							initialText = currentText;
							currentText = a.eg.뼆뻵();
							AlarmOn = true;

							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();

								if (mainConfigureForm.HasSpaceConnect() && dndSettings[selectedIndex][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.DoNotDisturb;
									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}
						}

						if (currentContactStatus.Equals(ContactAvailability.Free) || currentContactStatus.Equals(ContactAvailability.FreeIdle)) {
							initialText = currentText;
							currentText = a.eg.뼆뼍();
							AlarmOn = false;

							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();

								if (mainConfigureForm.HasSpaceConnect() && availableSettings[selectedIndex][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.Available;
									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}
						}

						// Offline has no settings table of its own, so the occupancy service gets
						// None whenever HasSpaceConnect() holds and 뼬뼎 is false, with no column 9
						// check.
						if (currentContactStatus.Equals(ContactAvailability.Offline) == true) {
							initialText = currentText;
							currentText = a.eg.뼆뼆();
							AlarmOn = false;

							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();


								if (mainConfigureForm.HasSpaceConnect() && 뼬뼎 == false) {
									mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.None;
									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}
						}
					}

					// Busy and BusyIdle reach here even when the availability is Invalid-excluded
					// block was skipped, since this check sits outside it.
					if (currentContactStatus.Equals(ContactAvailability.Busy) || currentContactStatus.Equals(ContactAvailability.BusyIdle)) {
						// 6500 looks like sometimes user is not on a call but still shows as 6500.
						if (login_ok == false) {
							try {
								// By operator precedence a conversation qualifies when its
								// audio/video state is 5, or when it is 7 and has at least two
								// participants. Each while loop ends with a break on every path,
								// so it runs at most once, like an if.
								foreach (Conversation conversation in _LyncClient.ConversationManager.Conversations) {
									while (conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)5 || conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)7 && conversation.Modalities[ModalityTypes.AudioVideo].Conversation.Participants.Count >= 2) {
										// A conversation in state 3 is skipped even when its
										// audio/video modality qualifies, so login_ok stays as it was.
										if (conversation.State == (ConversationState)3) {
											break;
										}

										login_ok = true;
										break;
									}
								}
							}
							catch {
							}

							try {
								// Conversations handled for delegators are checked the same way,
								// so a call taken on someone else's behalf also counts as on-call.
								// This search runs even when the first one already set login_ok.
								foreach (DelegatorClient delegatorClient in _LyncClient.DelegatorClients) {
									foreach (Conversation conversation in delegatorClient.ConversationManager.Conversations) {
										while (conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)5 || conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)7 && conversation.Modalities[ModalityTypes.AudioVideo].Conversation.Participants.Count >= 2) {
											if (conversation.State == (ConversationState)3) {
												break;
											}

											login_ok = true;
											break;
										}
									}
								}
							}
							catch {
							}
						}

						// With no qualifying conversation found, Busy stays Busy and column 9 of
						// busySettings gates the occupancy update.
						if (login_ok == false) {
							initialText = currentText;
							currentText = a.eg.뻽뽈();
							AlarmOn = true;

							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();

								if (mainConfigureForm.HasSpaceConnect() && busySettings[selectedIndex][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.Busy;
									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}
						}
						else {
							// A qualifying conversation turns Busy into the on-call text, and
							// column 9 of onCallSettings gates the occupancy update.
							initialText = currentText;
							currentText = a.eg.뼆뽐();
							AlarmOn = true;

							if (initialText.Equals(currentText) == false) {
								UpdateDeviceStatus();
								// On the switch to on-call the name display is refreshed through
								// the threaded variant, unlike the away path, which calls
								// UpdateNameDisplayText directly.
								mainConfigureForm.dontUpdateNameDisplayText = false;
								mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();

								if (mainConfigureForm.HasSpaceConnect() && onCallSettings[selectedIndex][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.spaceConnectApp.userStatus = BritevioUserStatus.OnCall;
									mainConfigureForm.spaceConnectApp.UpdateDeskStatus();
								}
							}
						}
					}
				}
			}
			catch (Exception) {
			}
		}

		private void PrepareDevices()
		{
			// Log runs before the marked devices have TurnOffLight() called on them.
			this.Log(a.eg.뼍뼉());

			// Only the first iNumberOfLorrenexDevices entries are visited, and only marked devices
			// are switched off; the others keep their current light.
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++) {
				if(mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) {
					mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
				}
			}
		}
	}
}
