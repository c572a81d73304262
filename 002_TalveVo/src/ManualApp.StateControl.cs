/*
 * Drives the manual mode of ManualApp: enabling and disabling its four grids and the main form's
 * manual controls, keeping a current and previous manual state in 뼥뼕 and 뼥뻸, and pushing the
 * current state to devices. Nearly every device step walks mainConfigureForm.aoLorrenexDevices and
 * acts only on entries whose activeClients contains the value of a.eg.뼓뼉(). bManualActive gates
 * the normal send path (뻰, 뻿, 뼾), while 뻵 sends regardless. Grid rebuilding is queued with
 * BeginInvoke on the main form, so it runs after the calling method returns.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class ManualApp
	{
		/// <summary>
		/// Re-enables the four manual-mode grids only when the main form's bManageDeviceIndependentlyInPhonesForm flag is set, so this
		/// never overrides a disabled main form.
		/// </summary>
		internal void 뻾()
		{
			if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				this.dgvBody.Enabled = true;
				this.dgvColor.Enabled = true;
				this.dgvNameText.Enabled = true;
				this.dgvNameFont.Enabled = true;
			}
		}

		/// <summary>
		/// Counterpart of 뻾 without its flag check: the four grids are disabled whatever the main
		/// form's setting.
		/// </summary>
		internal void 뻧()
		{
			this.dgvBody.Enabled = false;
			this.dgvColor.Enabled = false;
			this.dgvNameText.Enabled = false;
			this.dgvNameFont.Enabled = false;
		}

		/// <summary>
		/// Stops blinking on matching devices, turns their lights off through 뼤, then queues
		/// InitializeGrids; 뼽 has the same body. The grids are rebuilt only after this method
		/// returns, because BeginInvoke just posts the call.
		/// </summary>
		internal void 뻡()
		{
			this.뽐();
			this.뼤();
			this.mainConfigureForm.BeginInvoke(new Action(() => this.InitializeGrids()));
		}

		internal void 뼽()
		{
			this.뽐();
			this.뼤();
			this.mainConfigureForm.BeginInvoke(new Action(() => this.InitializeGrids()));
		}

		/// <summary>
		/// Resets both current and previous state to the a.eg.뼆뼍() value they start with, then
		/// stops blinking and turns matching lights off; 뼙 does the same. With the two fields
		/// equal, a following 뽄 whose manualUserStatus is that same value returns without sending.
		/// </summary>
		internal void 뼍()
		{
			this.뼥뼕 = a.eg.뼆뼍();
			this.뼥뻸 = a.eg.뼆뼍();
			this.뽐();
			this.뼳();
		}

		/// <summary>
		/// Resets both states to a.eg.뼆뼆(), queues the grid rebuild, then runs 뽄 at once, before
		/// the rebuild; 뼥 has the same body. For example, a status of a.eg.뼆뼍() moves 뼥뼕 away from
		/// 뼆뼆, so 뻰 is called.
		/// </summary>
		internal void 뽘()
		{
			this.뼥뼕 = a.eg.뼆뼆();
			this.뼥뻸 = a.eg.뼆뼆();
			this.mainConfigureForm.BeginInvoke(new Action(() => this.InitializeGrids()));
			this.뽄();
		}

		internal void 뼙()
		{
			this.뼥뼕 = a.eg.뼆뼍();
			this.뼥뻸 = a.eg.뼆뼍();
			this.뽐();
			this.뼳();
		}

		internal void 뼥()
		{
			this.뼥뼕 = a.eg.뼆뼆();
			this.뼥뻸 = a.eg.뼆뼆();
			this.mainConfigureForm.BeginInvoke(new Action(() => this.InitializeGrids()));
			this.뽄();
		}

		/// <summary>
		/// Gives callers outside the class access to the private 뼳.
		/// </summary>
		internal void 뼤()
		{
			this.뼳();
		}

		/// <summary>
		/// Walks every slot up to the fixed capacity MAX_NUM_RADIO_BUTTONS, not just connected devices, so empty slots
		/// are skipped by the null-or-empty check on activeClients.
		/// </summary>
		internal void 뽐()
		{
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].activeClients) && this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼓뼉()))
				{
					this.mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
					// The call is synchronous, so 뻡, 뼽, 뼍 and 뼙 reach their next steps only after
					// each matching device's wait has returned.
					this.mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
				}
			}
		}

		/// <summary>
		/// Only signals each matching device's event; the device side does the work, and slots with
		/// an empty activeClients are skipped.
		/// </summary>
		internal void 뼓()
		{
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].activeClients) && this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼓뼉()))
				{
					this.mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
				}
			}
		}

		/// <summary>
		/// Logs first (LogMessage), then calls TurnOffLight on each of the first
		/// iNumberOfLorrenexDevices devices whose activeClients matches.
		/// </summary>
		private void 뼳()
		{
			this.LogMessage(a.eg.뼓뽞());
			// Unlike 뽐, this loop has no null check on activeClients, so it relies on every slot below iNumberOfLorrenexDevices
			// holding a non-null value.
			for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼓뼉()))
				{
					this.mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
				}
			}
		}

		/// <summary>
		/// Sends the current state 뼥뼕 only while bManualActive is true; 뼜 sets it and 뼋 clears it.
		/// </summary>
		internal void 뻰()
		{
			for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼓뼉()) && this.bManualActive)
				{
					this.mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					this.mainConfigureForm.aoLorrenexDevices[i].SetManualStatus(this.뼥뼕);
				}
			}
		}

		/// <summary>
		/// Same as 뻰 but ignores bManualActive, so it pushes the state even when bManualActive is false.
		/// </summary>
		internal void 뻵()
		{
			for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼓뼉()))
				{
					this.mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
					this.mainConfigureForm.aoLorrenexDevices[i].SetManualStatus(this.뼥뼕);
				}
			}
		}

		/// <summary>
		/// Sends to the selected device only. selectedDeviceIndex starts at -1, so nothing happens
		/// until a device is chosen, and only the lower bound is checked.
		/// </summary>
		internal void 뻿()
		{
			bool flag = this.selectedDeviceIndex < 0;
			if (!flag)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].activeClients.Contains(a.eg.뼓뼉()) && this.bManualActive)
				{
					this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StatusChanged = true;
					this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetManualStatus(this.뼥뼕);
				}
			}
		}

		/// <summary>
		/// Same as 뻿 but for a caller-given index. A negative value is ignored, and the index must
		/// be below the array length.
		/// </summary>
		internal void 뼾(int deviceIndex)
		{
			bool flag = deviceIndex < 0;
			if (!flag)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼓뼉()) && this.bManualActive)
				{
					this.mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
					this.mainConfigureForm.aoLorrenexDevices[deviceIndex].SetManualStatus(this.뼥뼕);
				}
			}
		}

		/// <summary>
		/// Sets bManualActive before calling 뼳 and 뻰 so those calls actually send; the controls are enabled
		/// only when at least one device is connected.
		/// </summary>
		internal void 뼜()
		{
			this.bManualActive = true;
			// InitializeGrids runs synchronously here, unlike the BeginInvoke calls elsewhere, and
			// only while bSettingsLoaded is false.
			if (!this.bSettingsLoaded)
			{
				this.InitializeGrids();
			}
			// With no devices connected, bManualActive is still set, but no control is enabled and
			// nothing is sent.
			if (this.mainConfigureForm.iNumberOfLorrenexDevices > 0)
			{
				this.mainConfigureForm.manualButton1.Enabled = true;
				this.mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
				this.mainConfigureForm.manualButton2.Enabled = true;
				this.dgvBody.Enabled = true;
				this.dgvColor.Enabled = true;
				this.dgvNameText.Enabled = true;
				this.dgvNameFont.Enabled = true;
				this.mainConfigureForm.manualButton3.Enabled = true;
				this.mainConfigureForm.manualButton4.Enabled = true;
				// Lights are turned off before 뻰 pushes 뼥뼕, so each matching device is switched
				// off first and then given the manual status.
				this.뼳();
				this.뻰();
			}
		}

		/// <summary>
		/// bManualActive is cleared before 뼳 so the selected-device send inside it is suppressed. manualButton1 is left
		/// enabled, unlike in 뼜.
		/// </summary>
		internal void 뼋()
		{
			this.mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
			this.mainConfigureForm.manualButton2.Enabled = false;
			this.dgvBody.Enabled = false;
			this.dgvColor.Enabled = false;
			this.dgvNameText.Enabled = false;
			this.dgvNameFont.Enabled = false;
			this.mainConfigureForm.manualButton3.Enabled = false;
			this.mainConfigureForm.manualButton4.Enabled = false;
			// Once this is false, later calls to 뻰, 뻿 and 뼾 send nothing until 뼜 runs again.
			this.bManualActive = false;
			this.뼳();
		}

		/// <summary>
		/// Maps manualUserStatus onto one of six known states, keeps the old state in 뼥뻸, and resends only when
		/// the state changed. An unmatched value leaves both fields unchanged.
		/// </summary>
		internal void 뽄()
		{
			// Worked example: with 뼥뼕 at its initial a.eg.뼆뼍() and manualUserStatus equal to
			// a.eg.뻽뼕(), 뼥뻸 becomes 뼆뼍 and 뼥뼕 becomes 뻽뼕. Because they differ, 뻰 sends; calling
			// again with the same status leaves both at 뻽뼕 and returns early.
			string text = this.manualUserStatus;
			if (text == a.eg.뼆뽐())
			{
				this.뼥뻸 = this.뼥뼕;
				this.뼥뼕 = a.eg.뼆뽐();
				if (this.뼥뻸.Equals(this.뼥뼕))
				{
					return;
				}
				this.뻰();
			}
			else
			{
				if (text == a.eg.뼆뼍())
				{
					this.뼥뻸 = this.뼥뼕;
					this.뼥뼕 = a.eg.뼆뼍();
					if (this.뼥뻸.Equals(this.뼥뼕))
					{
						return;
					}
					this.뻰();
				}
				else
				{
					if (text == a.eg.뻽뼕())
					{
						this.뼥뻸 = this.뼥뼕;
						this.뼥뼕 = a.eg.뻽뼕();
						if (this.뼥뻸.Equals(this.뼥뼕))
						{
							return;
						}
						this.뻰();
					}
					else
					{
						if (text == a.eg.뻽뽈())
						{
							this.뼥뻸 = this.뼥뼕;
							this.뼥뼕 = a.eg.뻽뽈();
							if (this.뼥뻸.Equals(this.뼥뼕))
							{
								return;
							}
							this.뻰();
						}
						else
						{
							if (text == a.eg.뼆뻵())
							{
								this.뼥뻸 = this.뼥뼕;
								this.뼥뼕 = a.eg.뼆뻵();
								if (this.뼥뻸.Equals(this.뼥뼕))
								{
									return;
								}
								this.뻰();
							}
							else
							{
								if (text == a.eg.뼆뼆())
								{
									this.뼥뻸 = this.뼥뼕;
									this.뼥뼕 = a.eg.뼆뼆();
									bool flag12 = this.뼥뻸.Equals(this.뼥뼕);
									if (!flag12)
									{
										this.뻰();
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Codes 101 to 104 read the matching Hotkey1_Light to Hotkey4_Light setting, and any other
		/// code keeps light at a.eg.뼾(). The method then picks an effect for that light and writes
		/// it, the light and five fixed values into the available settings and grids. It pushes
		/// with 뻵, so it sends even when manual mode is inactive.
		/// </summary>
		internal void VolKeyExecute(byte hotkey)
		{
			// Any exception in this block is caught and discarded, so a failure part-way leaves
			// earlier assignments in place and nothing is sent.
			try
			{
				string light = a.eg.뼾();
				string lightEffect = a.eg.뼾();
				// A negative selectedDeviceIndex, such as the initial -1, skips everything, since
				// the device type below is read at that index.
				bool flag = this.selectedDeviceIndex < 0;
				if (!flag)
				{
					switch (hotkey)
					{
					case 101:
						light = TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Light;
						break;
					case 102:
						light = TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Light;
						break;
					case 103:
						light = TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Light;
						break;
					case 104:
						light = TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Light;
						break;
					}
					byte deviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
					// Only the first three lights have a per-device-type alternative, which
					// replaces the default for device types 7, 13 and 22. An unmatched light keeps
					// lightEffect at a.eg.뼾().
					if (light.Equals(a.eg.뼆뼜()))
					{
						lightEffect = a.eg.뼓뼨();
						switch (deviceType)
						{
						case 7:
						case 13:
						case 22:
							lightEffect = a.eg.뼓뽚();
							break;
						}
					}
					else if (light.Equals(a.eg.뻷()))
					{
						lightEffect = a.eg.뼓뼌();
						switch (deviceType)
						{
						case 7:
						case 13:
						case 22:
							lightEffect = a.eg.뼓뼒();
							break;
						}
					}
					else if (light.Equals(a.eg.뻱()))
					{
						lightEffect = a.eg.뼓뼘();
						switch (deviceType)
						{
						case 7:
						case 13:
						case 22:
							lightEffect = a.eg.뼓뼖();
							break;
						}
					}
					else if (light.Equals(a.eg.뼆뼋()))
					{
						lightEffect = a.eg.뼓뼩();
					}
					else if (light.Equals(a.eg.뼆뽄()))
					{
						lightEffect = a.eg.뼓뽏();
					}
					else if (light.Equals(a.eg.뼆뼞()))
					{
						lightEffect = a.eg.뼓뼸();
					}
					// Only the first iNumberOfLorrenexDevices rows are written, and each inner
					// array must already exist with at least eight entries, since index 7 is set.
					for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
					{
						this.availableSettings[i][1] = light;
						this.availableSettings[i][7] = lightEffect;
						this.availableSettings[i][2] = Localization.GetLocalizedString(a.eg.뻽뼏());
						this.availableSettings[i][3] = Localization.GetLocalizedString(a.eg.뻽뼡());
						this.availableSettings[i][4] = a.eg.뻽뽠();
						this.availableSettings[i][5] = a.eg.뻽뻯();
						this.availableSettings[i][6] = a.eg.뻽뻺();
					}
					// Grid rows mirror the array indices: index k from 1 to 6 goes to dgvBody row
					// k, while the effect at index 7 goes to dgvColor row 0.
					this.dgvBody.Rows[1].Cells[1].Value = light;
					this.dgvColor.Rows[0].Cells[1].Value = lightEffect;
					this.dgvBody.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
					this.dgvBody.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
					this.dgvBody.Rows[4].Cells[1].Value = a.eg.뻽뽠();
					this.dgvBody.Rows[5].Cells[1].Value = a.eg.뻽뻯();
					this.dgvBody.Rows[6].Cells[1].Value = a.eg.뻽뻺();
					this.뻵();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// -1 means no device is selected; 뻿 and VolKeyExecute do nothing while it is negative.
		/// </summary>
		internal int selectedDeviceIndex = -1;

		/// <summary>
		/// Per-device row arrays sized to the fixed capacity MAX_NUM_RADIO_BUTTONS; inner arrays are filled elsewhere.
		/// </summary>
		private string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		private string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

		/// <summary>
		/// Holds five of the six light values VolKeyExecute compares against, leaving out a.eg.뻷(),
		/// plus a.eg.뻽뽃().
		/// </summary>
		private string[] 뼥뼹 = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		/// <summary>
		/// The same seven entries as 뼥뼰, followed by an eighth, a.eg.뽐뻱().
		/// </summary>
		private string[] 뼥뼮 = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃(),
			a.eg.뽐뻱()
		};

		/// <summary>
		/// All six light values VolKeyExecute tests, in the same order, followed by a.eg.뻽뽃().
		/// </summary>
		private string[] 뼥뼰 = new string[]
		{
			a.eg.뼆뼜(),
			a.eg.뻷(),
			a.eg.뻱(),
			a.eg.뼆뼋(),
			a.eg.뼆뽄(),
			a.eg.뼆뼞(),
			a.eg.뻽뽃()
		};

		private string[] 뼥뼧 = new string[]
		{
			a.eg.뻽뼡(),
			a.eg.뻽뽞(),
			a.eg.뻽뻥()
		};

		private string[] 뼥뻪 = new string[]
		{
			a.eg.뻽뼶(),
			a.eg.뻽뽍(),
			a.eg.뻽뽙(),
			a.eg.뻽뼏()
		};

		private string[] 뼥뽑 = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뽠()
		};

		/// <summary>
		/// Repeats the first ten entries of 뼥뽑, adds four more, and ends with the same a.eg.뻽뽠()
		/// entry.
		/// </summary>
		private string[] 뼥뻨 = new string[]
		{
			a.eg.뻽뼗(),
			a.eg.뻽뼊(),
			a.eg.뻽뽆(),
			a.eg.뻽뽎(),
			a.eg.뻽뻬(),
			a.eg.뻽뻴(),
			a.eg.뻽뼹(),
			a.eg.뻽뼮(),
			a.eg.뻽뼰(),
			a.eg.뻽뼧(),
			a.eg.뻽뻪(),
			a.eg.뻽뽑(),
			a.eg.뻽뻨(),
			a.eg.뻽뻫(),
			a.eg.뻽뽠()
		};

		private string[] 뼥뻫 = new string[]
		{
			a.eg.뼃(),
			a.eg.뻽뻩(),
			a.eg.뻽뼺(),
			a.eg.뻽뼐(),
			a.eg.뻽뽋(),
			a.eg.뻽뽀(),
			a.eg.뻽뼿(),
			a.eg.뻽뼲(),
			a.eg.뻽뼵(),
			a.eg.뻽뼟(),
			a.eg.뻽뻦(),
			a.eg.뻽뻤(),
			a.eg.뻽뼛(),
			a.eg.뻽뼣(),
			a.eg.뻽뽠()
		};

		private string[] 뼥뻣 = new string[]
		{
			a.eg.뻽뻯(),
			a.eg.뻽뻣(),
			a.eg.뻽뼫(),
			a.eg.뻽뻼(),
			a.eg.뻽뼝()
		};

		private string[] 뼥뻼 = new string[]
		{
			a.eg.뻽뻳(),
			a.eg.뻽뽜(),
			a.eg.뻽뻺()
		};

		private string[] 뼥뼝 = new string[]
		{
			a.eg.뼯(),
			a.eg.뻽뼂()
		};

		/// <summary>
		/// Five of the six values 뽄 maps manualUserStatus onto; a.eg.뼆뼆() is not in this list.
		/// </summary>
		private string[] 뼥뻭 = new string[]
		{
			a.eg.뼆뽐(),
			a.eg.뼆뼍(),
			a.eg.뻽뼕(),
			a.eg.뻽뽈(),
			a.eg.뼆뻵()
		};

		private string[] 뼥뽟 = new string[]
		{
			a.eg.뼖(),
			a.eg.뽘뼔(),
			a.eg.뽘뻮()
		};

		private string[] 뼥뽊 = new string[]
		{
			a.eg.뽘뼷(),
			a.eg.뽘뽌()
		};

		/// <summary>
		/// 뼥뻸, 뼥뼕 and manualUserStatus all start at the same value, so a first 뽄 call sends
		/// nothing.
		/// </summary>
		private string 뼥뻸 = a.eg.뼆뼍();

		internal string 뼥뼕 = a.eg.뼆뼍();

		private string manualUserStatus = a.eg.뼆뼍();

		internal string 뼥뼷 = a.eg.뽐뼃();

		/// <summary>
		/// Both displayed names start at a.eg.뼾(), the same value VolKeyExecute uses as its default
		/// light and effect.
		/// </summary>
		internal string previousDisplayedName = a.eg.뼾();

		internal string currentDisplayedName = a.eg.뼾();

		private byte previousFontType = 6;

		private byte currentFontType = 6;
	}
}
