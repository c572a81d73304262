using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SpaceConnectApp;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
	{
		internal byte GetOptionCode(byte deviceType, string option)
		{
			// Unknown options fall back to 1. Device types 6 and 14 are matched against their own
			// list of option strings, and every other type against a second list, so the same code
			// can stand for different options.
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

			return m;
		}

		internal byte GetModeCode(string mode)
		{
			// Unknown modes fall back to 2, the same code as the second listed mode.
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

		internal void InitializeGrids()
		{
			try {
				// This flag is set before the grids are filled and is not cleared in this method.
				뼬뽉 = true;
				// The seven rows are filled in the order incoming call, incoming IM, on call,
				// available, away, busy, do not disturb.
				뼬뽅.RowCount = 7;
				뼬뽅.Rows[0].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
				((TextAndImageCell)뼬뽅.Rows[0].Cells[0]).Image = Resources.IncomingCall;
				뼬뽅.Rows[1].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽂뼬());
				((TextAndImageCell)뼬뽅.Rows[1].Cells[0]).Image = Resources.IncomingIM;
				뼬뽅.Rows[2].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
				((TextAndImageCell)뼬뽅.Rows[2].Cells[0]).Image = Resources.OnCall;
				뼬뽅.Rows[3].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
				((TextAndImageCell)뼬뽅.Rows[3].Cells[0]).Image = Resources.Available;
				뼬뽅.Rows[4].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
				((TextAndImageCell)뼬뽅.Rows[4].Cells[0]).Image = Resources.Away;
				뼬뽅.Rows[5].Height = 50;
				((TextAndImageCell)뼬뽅.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
				((TextAndImageCell)뼬뽅.Rows[5].Cells[0]).Image = Resources.Busy;
				// 6 × 50 + 49 = 349 pixels in total before the rows are resized below.
				뼬뽅.Rows[6].Height = 49;
				((TextAndImageCell)뼬뽅.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
				((TextAndImageCell)뼬뽅.Rows[6].Cells[0]).Image = Resources.DoNoDisturb;
				뼬뼠.RowCount = 10;
				뼬뼠.Rows[0].Height = 29;
				뼬뼠.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
				((DataGridViewComboBoxCell)뼬뼠.Rows[0].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[0].Cells[1]).Items.AddRange(뼬뻮);
				뼬뼠.Rows[1].Height = 29;
				뼬뼠.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
				뼬뼠.Rows[2].Height = 29;
				뼬뼠.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
				((DataGridViewComboBoxCell)뼬뼠.Rows[2].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[2].Cells[1]).Items.AddRange(뼬뽈);
				뼬뼠.Rows[3].Height = 29;
				뼬뼠.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
				((DataGridViewComboBoxCell)뼬뼠.Rows[3].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[3].Cells[1]).Items.AddRange(뼬뼕);
				뼬뼠.Rows[4].Height = 29;
				뼬뼠.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
				뼬뼠.Rows[5].Height = 29;
				뼬뼠.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
				((DataGridViewComboBoxCell)뼬뼠.Rows[5].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[5].Cells[1]).Items.AddRange(뼬뼂);
				뼬뼠.Rows[6].Height = 29;
				뼬뼠.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
				((DataGridViewComboBoxCell)뼬뼠.Rows[6].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[6].Cells[1]).Items.AddRange(뼬뼔);
				뼬뼠.Rows[7].Height = 29;
				뼬뼠.Rows[7].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽕뼴());
				((DataGridViewComboBoxCell)뼬뼠.Rows[7].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[7].Cells[1]).Items.AddRange(뼬뼇);
				뼬뼠.Rows[8].Height = 29;
				뼬뼠.Rows[8].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽐뽞());
				((DataGridViewComboBoxCell)뼬뼠.Rows[8].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[8].Cells[1]).Items.AddRange(뼬뼢);
				뼬뼠.Rows[9].Height = 29;
				뼬뼠.Rows[9].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽕뼝());
				((DataGridViewComboBoxCell)뼬뼠.Rows[9].Cells[1]).Items.Clear();
				((DataGridViewComboBoxCell)뼬뼠.Rows[9].Cells[1]).Items.AddRange(뼬뽇);
				var state = mainConfigureForm.뼍();
				뼾(state);

				if (mainConfigureForm.뻿뼻.Items.Count > 0) {
					// Make sure its fresh and not cached.
					mainConfigureForm.뻿뼻.SelectedIndex = -1;
					mainConfigureForm.뻿뼻.SelectedIndex = 0;
				}

				뼍();
				// Auto-sizing once and then switching back to None fixes the width at the grid
				// width minus 1.
				뼬뽅.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				뼬뽅.Columns[0].Width = 뼬뽅.Width - 1;
				뼬뽅.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				// Integer division drops the remainder; the grid is then shrunk to seven whole
				// rows plus 1. For example, a height of 352 gives rows of 50 and a new height of
				// 351.
				var rowHeight = 뼬뽅.Height / 7;
				int row;
				int totalHeight;

				for (row = 0; row < 7; row++) {
					뼬뽅.Rows[row].Height = rowHeight;
				}

				row = 뼬뽅.Height = (totalHeight = rowHeight * 7 + 1);
				뼬뼠.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				뼬뼠.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				// The first column gets two fifths of the width and the second three fifths plus
				// 1. For example, a width of 503 gives 200 and 301 (100 × 3 + 1), and the grid is
				// then set to 502.
				뼬뼠.Columns[0].Width = (뼬뼠.Width / 5 * 2);
				뼬뼠.Columns[1].Width = (뼬뼠.Width / 5 * 3 + 1);
				뼬뼠.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				뼬뼠.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				뼬뼠.Width = 뼬뼠.Columns[0].Width + 뼬뼠.Columns[1].Width + 1;
			}
			catch (Exception) {
			}
		}

		public void EnableDeviceFunctionsForActivities()
		{
			// Only devices whose 뼓뻡 contains the marker string get the enabled value in column 0
			// of every activity table; the others are left unchanged.
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) {
					뼬뻨[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻫[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻼[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뼝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뽟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}

			if (뼬뼠.RowCount != 0) {
				뼬뼠.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				뽒();
			}
		}

		public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
		{
			// This loop is bounded by the static count 뼳뽃, not the instance count 뼳뼳 used
			// elsewhere.
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++) {
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) {
					뼬뻨[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻫[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻣[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻼[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뼝[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뻭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
					뼬뽟[i][0] = Localization.GetLocalizedString(a.eg.뼯());
				}
			}

			if (뼬뼠.RowCount != 0) {
				뼬뼠.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
				뽒();

				// 뼬() runs only when 뼓뼺 is set and the settings grid has rows.
				if (mainConfigureForm.뼓뼺) {
					뼬();
				}
			}
		}

		public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
		{
			if (뼬뼠.RowCount != 0) {
				뽒();
			}
		}

		public void DisableDeviceFunctionsForActivities()
		{
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
				// Only devices without the marker get the disabled value, the reverse of the
				// enable methods.
				if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) {
					뼬뻨[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뻫[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뻣[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뻼[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뼝[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뻭[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
					뼬뽟[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
				}
			}

			if (뼬뼠.RowCount != 0) {
				뼬뼠.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
				뼀();
			}
		}

		internal void UpdatePresenceStatus()
		{
			try {
				// Devices are prepared on the first pass that finds 뼬뻷 false; if it is still false
				// afterwards, nothing below runs.
				if (!뼬뻷) {
					PrepareDevices();
				}

				if (뼬뻷 == true) {
					// An Invalid availability skips every branch except the busy check, and 뼬뻱 is
					// then not reset before it is read.
					if (뼬뼅.Equals(ContactAvailability.Invalid) == false) {
						뼬뻱 = false;

						if (뼬뼅.Equals(ContactAvailability.Away) || 뼬뼅.Equals(ContactAvailability.TemporarilyAway)) {
							// This includes BeRightBack which is 12500
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뻽뼕();
							뼬뽖 = false;					

							// Each branch moves the previous status into 뼬뼴 before storing the new
							// one, so the lights and the occupancy service are updated only when
							// the status changes. Repeated events with the same availability do
							// nothing here.
							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();

								// The occupancy service is told only when 뼍() holds, this
								// activity's row for the current device has the enabled value in
								// column 9, and 뼬뼎 is false.
								if (mainConfigureForm.뼍() && 뼬뼝[뼬뼛][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									if (뼬뼅 == ContactAvailability.TemporarilyAway) {
										mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.BeRightBack;
									} 
									else {
										mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.AppearAway;
									}

									mainConfigureForm.뼳뽏.뻧();
								}
							}

							// Leaving the status stored by 뼆뻧() for away also refreshes the name
							// display.
							if (뼬뼴 == a.eg.뼆뻧() && 뼬뽛 == a.eg.뻽뼕()) {
								mainConfigureForm.뻰뽋 = false;
								mainConfigureForm.뼳뽄.UpdateNameDisplayText();
							}
						}

						if (뼬뼅.Equals(ContactAvailability.DoNotDisturb) == true) {
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뼆뻵();
							뼬뽖 = true;

							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();

								if (mainConfigureForm.뼍() && 뼬뽟[뼬뼛][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.DoNotDisturb;
									mainConfigureForm.뼳뽏.뻧();
								}
							}
						}

						if (뼬뼅.Equals(ContactAvailability.Free) || 뼬뼅.Equals(ContactAvailability.FreeIdle)) {
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뼆뼍();
							뼬뽖 = false;

							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();

								if (mainConfigureForm.뼍() && 뼬뻼[뼬뼛][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.Available;
									mainConfigureForm.뼳뽏.뻧();
								}
							}
						}

						if (뼬뼅.Equals(ContactAvailability.Offline) == true) {
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뼆뼆();
							뼬뽖 = false;

							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();

								// Offline sends None to the occupancy service without checking any
								// per-activity setting.
								if (mainConfigureForm.뼍() && 뼬뼎 == false) {
									mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.None;
									mainConfigureForm.뼳뽏.뻧();
								}
							}
						}
					}

					if (뼬뼅.Equals(ContactAvailability.Busy) || 뼬뼅.Equals(ContactAvailability.BusyIdle)) {
						// 6500 looks like sometimes user is not on a call but still shows as 6500.
						if (뼬뻱 == false) {
							try {
								foreach (Conversation conversation in _LyncClient.ConversationManager.Conversations) {
									// The right-hand test binds tighter: the loop is entered when
									// state 5 holds, or when state 7 holds with at least two
									// participants. The body always breaks, so this runs at most
									// once per conversation and acts as an if.
									while (conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)5 || conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)7 && conversation.Modalities[ModalityTypes.AudioVideo].Conversation.Participants.Count >= 2) {
										// A conversation in state 3 is skipped even when its
										// audio/video modality qualifies, so 뼬뻱 stays as it was.
										if (conversation.State == (ConversationState)3) {
											break;
										}

										뼬뻱 = true;
										break;
									}
								}
							}
							catch {
							}

							// Conversations handled on behalf of delegators are checked
							// separately, so a call taken for a delegator also counts as being on
							// a call. A failure here leaves whatever the first loop found.
							try {
								foreach (DelegatorClient delegatorClient in _LyncClient.DelegatorClients) {
									foreach (Conversation conversation in delegatorClient.ConversationManager.Conversations) {
										while (conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)5 || conversation.Modalities[ModalityTypes.AudioVideo].State == (Microsoft.Lync.Model.Conversation.ModalityState)7 && conversation.Modalities[ModalityTypes.AudioVideo].Conversation.Participants.Count >= 2) {
											if (conversation.State == (ConversationState)3) {
												break;
											}

											뼬뻱 = true;
											break;
										}
									}
								}
							}
							catch {
							}
						}

						// Busy or BusyIdle without a qualifying call is shown as busy; with one it
						// is shown as on a call.
						if (뼬뻱 == false) {
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뻽뽈();
							뼬뽖 = true;

							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();

								if (mainConfigureForm.뼍() && 뼬뻭[뼬뼛][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.Busy;
									mainConfigureForm.뼳뽏.뻧();
								}
							}
						}
						else {
							뼬뼴 = 뼬뽛;
							뼬뽛 = a.eg.뼆뽐();
							뼬뽖 = true;

							if (뼬뼴.Equals(뼬뽛) == false) {
								뼙();
								mainConfigureForm.뻰뽋 = false;
								mainConfigureForm.뼳뽄.UpdateNameDisplayTextInThread();

								if (mainConfigureForm.뼍() && 뼬뻣[뼬뼛][9] == Localization.GetLocalizedString(a.eg.뼯()) && 뼬뼎 == false) {
									mainConfigureForm.뼳뽏.뼀뼉 = BritevioUserStatus.OnCall;
									mainConfigureForm.뼳뽏.뻧();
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
			// 뼾 runs before the marked devices have 뻶() called on them.
			this.뼾(a.eg.뼍뼉());

			for (int i = 0; i < mainConfigureForm.뼳뼳; i++) {
				if(mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼔())) {
					mainConfigureForm.aoLorrenexDevices[i].뻶();
				}
			}
		}
	}
}
