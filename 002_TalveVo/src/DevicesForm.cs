/*
 * Shows a dialog that lists the devices held in mainForm's device array, describes the selected
 * one, and runs a timed light and sound sequence on it. Selecting a row fills the status, type and
 * ID labels from the device's deviceType code. The OK button starts UpdateDevice on a worker
 * thread, which posts progress text back to the form's thread through BeginInvoke. Cancelling or
 * closing calls StopUpdate, which clears isUpdating and signals waitHandle so the worker skips its
 * remaining stages. mainForm must be assigned before the form loads, because Load and every later
 * step read the device count and array through it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
	public class DevicesForm : Form
	{
		private string[] deviceListValue;
		/// <summary>
		/// Manual-reset event that starts signalled. The worker calls Reset before each timed
		/// WaitOne so the wait really blocks. StopUpdate calls Set to end the current wait early.
		/// </summary>
		private System.Threading.EventWaitHandle waitHandle = new System.Threading.EventWaitHandle(true, System.Threading.EventResetMode.ManualReset);
		/// <summary>
		/// Owner form that supplies the device count, the device array, the controller and the
		/// status apps notified after a run. Load dereferences it, so it must be set first.
		/// </summary>
		internal MainConfigureForm mainForm;
		private System.Threading.Thread updateThread;
		/// <summary>
		/// Index captured when OK is clicked, so the worker and its cleanup keep addressing the
		/// same device even if the list is reloaded during a run.
		/// </summary>
		private int selectedDeviceIndex;
		/// <summary>
		/// Written on the UI thread and polled by the worker between stages. Once it is false, the
		/// worker skips every stage it has not reached yet.
		/// </summary>
		private bool isUpdating;
		private bool loggingEnabled;
		/// <summary>
		/// Set by the worker when a run begins. FormClosing uses it to decide whether the
		/// configuration form's name display must be refreshed, then clears it.
		/// </summary>
		private bool updateStarted;
		private IContainer components;
		private GroupBox grpDevices;
		private Label lblStatus;
		private Label lblDeviceType;
		private Button btnCancel;
		internal System.Windows.Forms.Button btnOk;
		internal Label lblFirmware;
		internal ListBox lstDevices;
		private Button btnInfo;
		private Label lblUniqueDeviceId;
		private Panel panel1;
		private CustomControls.LabelEx lblNPi;
		private PictureBox picNpi;

		/// <summary>
		/// Localizes the designer texts by passing each one to Localization as a key. It then
		/// blanks the three info labels until a device is selected and wires the load, close and
		/// OK-button styling handlers.
		/// </summary>
		public DevicesForm()
		{
			InitializeComponent();

			this.Text = Localization.GetLocalizedString(this.Text);
			this.grpDevices.Text = Localization.GetLocalizedString(this.grpDevices.Text);
			this.btnInfo.Text = Localization.GetLocalizedString(this.btnInfo.Text);
			this.btnOk.Text = Localization.GetLocalizedString(this.btnOk.Text);
			this.btnCancel.Text = Localization.GetLocalizedString(this.btnCancel.Text);
			this.lblStatus.Text = "";
			this.lblDeviceType.Text = "";
			this.lblUniqueDeviceId.Text = "";

			this.Load += new EventHandler(EnumerteDevices_Load);
			this.FormClosing += new FormClosingEventHandler(EnumerateDevices_FormClosing);
			this.btnOk.EnabledChanged += new EventHandler(EnumerateDevices_ButtonEnableChanged);
			this.btnOk.Paint += new PaintEventHandler(EnumerateDevices_ButtonPaint);
		}

		private string[] deviceList
		{
			get
			{
				return this.deviceListValue;
			}
			set
			{
				this.deviceListValue = value;
			}
		}

		/// <summary>
		/// Writes to the log only when loggingEnabled is true. Otherwise the message is dropped.
		/// </summary>
		private void LogMessage(string message)
		{
			bool flag = !this.loggingEnabled;
			if (!flag)
			{
				Logger.WriteToLog(message);
			}
		}

		/// <summary>
		/// Paints the OK caption centred in the button's current ForeColor, so the grey or white
		/// chosen by the EnabledChanged handler shows through.
		/// </summary>
		private void EnumerateDevices_ButtonPaint(object sender, PaintEventArgs e)
		{
			Button btn = (Button)sender;
			SolidBrush solidBrush = new SolidBrush(btn.ForeColor);
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;
			// The text is cleared so that the default painting draws no caption. The localized
			// "OK" is drawn centred over the button instead.
			btn.Text = "";
			e.Graphics.DrawString(Localization.GetLocalizedString("OK"), btn.Font, solidBrush, btn.ClientRectangle, stringFormat);
			solidBrush.Dispose();
			stringFormat.Dispose();
		}

		/// <summary>
		/// Greys the OK caption to RGB 180,180,180 while the button is disabled and returns it to
		/// white when it is enabled again.
		/// </summary>
		private void EnumerateDevices_ButtonEnableChanged(object sender, EventArgs e)
		{
			Button btn = (Button)sender;
			if (!btn.Enabled)
			{
				btn.ForeColor = System.Drawing.Color.FromArgb(180, 180, 180);
			}
			else
			{
				btn.ForeColor = System.Drawing.Color.White;
			}
		}

		/// <summary>
		/// Stops any running sequence first and blocks for up to about five seconds. This lets the
		/// worker finish before the configuration form is touched.
		/// </summary>
		private void EnumerateDevices_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.StopUpdate();
			// The flag is true only if UpdateDevice has started since the form last closed.
			bool obj = this.updateStarted;
			if (obj)
			{
				this.updateStarted = false;
				// This copies one field of npConfigurationForm into the other and clears the source, then asks npConfigurationForm
				// to apply the text.
				this.mainForm.npConfigurationForm.previousDisplayedName = this.mainForm.npConfigurationForm.currentDisplayedName;
				this.mainForm.npConfigurationForm.currentDisplayedName = "";
				this.mainForm.npConfigurationForm.UpdateNameDisplayTextInThread();
			}
		}

		/// <summary>
		/// The designer creates btnOk disabled, so OK and Info become usable here only when the
		/// device count is above zero after the list is filled.
		/// </summary>
		private void EnumerteDevices_Load(object sender, EventArgs e)
		{
			this.RefreshDeviceList();
			if (this.mainForm.iNumberOfLorrenexDevices > 0)
			{
				this.btnOk.Enabled = true;
				this.btnInfo.Enabled = true;
			}
			this.lstDevices.DrawItem += new DrawItemEventHandler(this.lstDevices_DrawItem);
		}

		/// <summary>
		/// Rebuilds the list from the first device-count entries of the array, showing each model
		/// name. Selecting row 0 raises SelectedIndexChanged, which fills the labels for the first
		/// device.
		/// </summary>
		private void RefreshDeviceList()
		{
			this.lstDevices.Items.Clear();
			for (int i = 0; i < mainForm.iNumberOfLorrenexDevices; i++)
			{
				this.lstDevices.Items.Add(mainForm.aoLorrenexDevices[i].sDeviceModel);
			}
			if (this.lstDevices.Items.Count > 0)
			{
				this.lstDevices.SetSelected(0, true);
			}
			else
			{
				this.lstDevices.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// The list is owner-drawn with fixed rows, so this paints every row. An index below zero,
		/// as with an empty list, gets only the background.
		/// </summary>
		private void lstDevices_DrawItem(object sender, DrawItemEventArgs e)
		{
			ListBox listBox = sender as ListBox;
			e.DrawBackground();
			bool flag = e.Index < 0;
			bool flag2;
			if (!flag)
			{
				listBox.ItemHeight = 20;
				Font font = e.Font;
				// Uses the event font's family at 10.2 points, matching the group box size, rather
				// than the list's own 9-point font.
				font = new Font(font.FontFamily, 10.2f);
				flag2 = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
				if (flag2)
				{
					// A selected row gets a light-blue fill (RGB 78,200,255) under the dark-grey
					// text.
					e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 200, 255)), e.Bounds);
				}
				e.Graphics.DrawString(listBox.Items[e.Index].ToString(), font, new SolidBrush(Color.FromArgb(66, 67, 68)), e.Bounds);
			}
		}

		/// <summary>
		/// Fills the labels for the newly selected row. The unique ID is asked from the controller
		/// by list index, which works because the list rows are added in array order.
		/// </summary>
		private void lstDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = this.lstDevices.SelectedIndex;
			ulong deviceUniqueId = this.mainForm.blynclightController.GetDeviceUniqueId(selectedIndex);
			// An ID of zero hides the label. Any other value is shown after the localized prefix,
			// for example prefix plus 123456.
			if (deviceUniqueId > 0ul)
			{
				this.lblUniqueDeviceId.Visible = true;
				this.lblUniqueDeviceId.Text = Localization.GetLocalizedString("LabelUniqueID") + "" + deviceUniqueId;
			}
			else
			{
				this.lblUniqueDeviceId.Visible = false;
				this.lblUniqueDeviceId.Text = "";
			}
			// Info is hidden by default and made visible again only for type 17 below.
			this.btnInfo.Visible = false;
			// Each case joins the "device OK" text, a dash run and a support-category text, then
			// sets a type suffix. Types 15 and 23, 16 and 24, and 13 and 22 share cases. A type
			// not listed falls to default and leaves both labels as they were for the previous
			// selection.
			switch (this.mainForm.aoLorrenexDevices[selectedIndex].deviceType)
			{
			case 1:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "568";
				return;
			case 2:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "4k";
				return;
			case 3:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "A";
				return;
			case 15:
			case 23:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "G";
				return;
			case 17:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelNonMainlineSupportedDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "A TV";
				this.btnInfo.Visible = true;
				return;
			case 12:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedClassicDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "30C";
				return;
			case 4:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedClassicDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "Classic";
				return;
			case 16:
			case 24:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedClassicDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "Classic G";
				return;
			case 21:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelMainlineSupportedStairwayDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "Classic G";
				return;
			case 5:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedWallUMBDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "A";
				return;
			case 6:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedClassicWallDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "568";
				return;
			case 14:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedClassicWallDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "A";
				return;
			case 7:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedACPWallDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "568";
				return;
			case 13:
			case 22:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedACPWallDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "A";
				return;
			case 8:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedWallUMBDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "X";
				return;
			case 9:
				this.lblStatus.Text = Localization.GetLocalizedString("LabelDeviceOk") + "-------------" + Localization.GetLocalizedString("LabelSupportedWallUMBDevice");
				this.lblDeviceType.Text = Localization.GetLocalizedString("LabelDeviceType") + "8";
				return;
			default:
				return;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, and in that case no run starts.
			this.selectedDeviceIndex = this.lstDevices.SelectedIndex;
			if (this.selectedDeviceIndex >= 0)
			{
				this.StartUpdate();
			}
		}

		/// <summary>
		/// Marks the device as sleeping and turns its light off, then locks OK and the list for the
		/// run. isUpdating is set before the thread starts because UpdateDevice checks it first. An
		/// exception at any step ends the method without reaching the later steps.
		/// </summary>
		private void StartUpdate()
		{
			try
			{
				this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].sleep = true;
				this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOffLight();
				this.btnOk.Enabled = false;
				this.lstDevices.Enabled = false;
				this.isUpdating = true;
				this.updateThread = new Thread(new ThreadStart(this.UpdateDevice));
				this.updateThread.Priority = ThreadPriority.Normal;
				this.updateThread.Start();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs on the worker thread and walks the stages in a fixed order, with a timed wait after
		/// each one. Red lasts 3 s and green 2 s. Yellow blinks five times at 500 ms on and 500 ms
		/// off. Magenta at dim lasts 2 s. Every stage after the first is entered only while
		/// isUpdating is still true.
		/// </summary>
		internal void UpdateDevice()
		{
			try
			{
				byte b = 0;
				this.updateStarted = true;
				bool flag = this.isUpdating;
				if (flag)
				{
					this.BeginInvoke(new Action(this.ShowProgressStart));
					this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnRedLight();
					this.waitHandle.Reset();
					this.waitHandle.WaitOne(3000);
					if (this.isUpdating)
					{
						this.BeginInvoke(new Action(this.ShowProgressFirmware));
						this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnGreenLight();
						this.waitHandle.Reset();
						this.waitHandle.WaitOne(2000);
						if (this.isUpdating)
						{
							this.BeginInvoke(new Action(this.ShowProgressLegacy));
							// The byte counter b gives five on/off cycles, about 5000 ms. A cancel
							// is noticed after the current cycle finishes.
							while (b < 5)
							{
								this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnYellowLight();
								this.waitHandle.Reset();
								this.waitHandle.WaitOne(500);
								this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].controller.ResetLight(this.selectedDeviceIndex);
								this.waitHandle.Reset();
								this.waitHandle.WaitOne(500);
								b += 1;
								if (!this.isUpdating)
								{
									break;
								}
							}
							if (this.isUpdating)
							{
								this.BeginInvoke(new Action(this.ShowProgressBlue));
								this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnMagentaLight();
								this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].SetLightDim();
								this.waitHandle.Reset();
								this.waitHandle.WaitOne(2000);
								if (this.isUpdating)
								{
									bool cancelled = false;
									// This list holds every type handled in SelectedIndexChanged
									// except 1 and 2. Those two skip the orange and clear-dim
									// stages and go straight on.
									if (this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 3 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 15 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 23 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 17 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 12 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 4 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 16 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 24 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 21 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 7 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 13 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 22 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 6 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 14 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 5 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 8 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 9)
									{
										this.BeginInvoke(new Action(this.ShowProgressStatus));
										this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].StopLightFlash();
										this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnOrangeLight();
										this.waitHandle.Reset();
										this.waitHandle.WaitOne(2000);
										if (!this.isUpdating)
										{
											cancelled = true;
										}
										else
										{
											this.BeginInvoke(new Action(this.ShowProgressInUseBack));
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearLightDim();
											this.waitHandle.Reset();
											this.waitHandle.WaitOne(2000);
											if (!this.isUpdating)
											{
												cancelled = true;
											}
										}
									}
									// For types 1 and 2, cancelled stays false. Neither branch
									// below matches them, so they reach the reset message
									// directly.
									if (!cancelled)
									{
										// Music runs only for types 4, 16, 24, 21, 7, 13, 22, 6
										// and 14. Type 12 is not among them, although it shares
										// its status text with 4, 16 and 24. Track 1 plays on
										// repeat at volume 10 for 4 s and at volume 3 for 4 s,
										// then stops and is followed by a 2 s wait.
										if (this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 4 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 16 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 24 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 21 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 7 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 13 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 22 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 6 || this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 14)
										{
											this.BeginInvoke(new Action(this.ShowProgressLight));
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearVolumeMute();
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectMusicToPlay(1);
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicVolume(10);
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicRepeat();
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
											this.waitHandle.Reset();
											this.waitHandle.WaitOne(4000);
											this.BeginInvoke(new Action(this.ShowProgressColor));
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicVolume(3);
											this.waitHandle.Reset();
											this.waitHandle.WaitOne(4000);
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearMusicRepeat();
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
											this.waitHandle.Reset();
											this.waitHandle.WaitOne(2000);
										}
										// Type 17 instead lights all pixels for one second.
										if (this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].deviceType == 17)
										{
											this.BeginInvoke(new Action(this.ShowProgressCalibrate));
											this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOnAllPixels();
											this.waitHandle.Reset();
											this.waitHandle.WaitOne(1000);
										}
									}
								}
							}
						}
					}
				}
				// Reached after a full run or a cancelled one, since every stage is nested. For
				// type 4 the full path totals 27 s including this 1 s reset message, and for types
				// 1 and 2 it totals 13 s. The queued calls then clear the progress text and
				// re-enable OK and the list.
				this.BeginInvoke(new Action(this.ShowProgressResetting));
				this.waitHandle.Reset();
				this.waitHandle.WaitOne(1000);
				this.BeginInvoke(new Action(this.ClearProgress));
				this.BeginInvoke(new Action(this.EnableControls));
			}
			catch (Exception)
			{
			}
			// This runs after the try block even when a step threw, so the device flag is cleared
			// and every platform's light step below runs for the captured index (Teams', Genesys',
			// Genesys premium's, Slack's and Bria's, which take no index, over all lights; Cisco Jabber's over its
			// chosen light).
			this.isUpdating = false;
			this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].sleep = false;
			this.mainForm.aoLorrenexDevices[this.selectedDeviceIndex].TurnOffLight();
			this.mainForm.skypeApp.UpdateDeviceStatus(this.selectedDeviceIndex);
			this.mainForm.skypeApphome.UpdateDeviceStatus(this.selectedDeviceIndex);
			this.mainForm.ringCentralApp.뼾(this.selectedDeviceIndex);
			this.mainForm.exchangeApp.ApplyStatusToDevice(this.selectedDeviceIndex);
			this.mainForm.broadsoftApp.ApplyDeviceStatus(this.selectedDeviceIndex);
			this.mainForm.ivesApp.UpdateDeviceState(this.selectedDeviceIndex);
			this.mainForm.ciscoJabberCommApp.UpdateDeviceStatus();
			this.mainForm.zoomApp.UpdateDeviceLight(this.selectedDeviceIndex);
			this.mainForm.teamsApp.fnDisplayAvailableTabsInGUI();
			this.mainForm.pureConnectApp.ApplyStatusToDevice(this.selectedDeviceIndex);
			this.mainForm.webexteamsApp.ApplyStatusToDevice(this.selectedDeviceIndex);
			this.mainForm.flowApp.RestoreDeviceStandbyLight(this.selectedDeviceIndex);
			this.mainForm.genesysApp.뻾();
			this.mainForm.ciscoFinesseApp.UpdateDeviceIndicator(this.selectedDeviceIndex);
			this.mainForm.genesysPremiumApp.UpdateDeviceStatus();
			this.mainForm.cxcloudApp.SendToDevice(this.selectedDeviceIndex);
			this.mainForm.teamsServerApp.UpdateLorrenexDevices(this.selectedDeviceIndex);
			this.mainForm.phubApp.LorrenexPhubSetting(this.selectedDeviceIndex);
			this.mainForm.slackApp.UpdateDevices();
			this.mainForm.briaApp.PresenceStatusChangedHandler();
			this.mainForm.manualApp.뼾(this.selectedDeviceIndex);
		}

		/// <summary>
		/// The flag is cleared before Set, so a worker woken from its wait already sees false and
		/// skips the next stage. It then blocks until the thread ends or the time limit passes.
		/// </summary>
		internal void StopUpdate()
		{
			this.isUpdating = false;
			this.waitHandle.Set();
			this.WaitForUpdateThread();
		}

		/// <summary>
		/// Polls every 100 ms for at most 50 rounds, about 5000 ms in total, then returns even if
		/// the worker is still alive. It returns at once when no thread was ever created.
		/// </summary>
		internal void WaitForUpdateThread()
		{
			byte b = 0;
			if (this.updateThread != null)
			{
				while (this.updateThread.IsAlive)
				{
					Thread.Sleep(100);
					b += 1;
					if (b >= 50)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Queues the control changes through BeginInvoke so they run on the form's thread. With
		/// zero devices it first stops any run and then disables OK and Info. The list reload is
		/// queued after the button change in both cases.
		/// </summary>
		internal void OnDevicesChanged()
		{
			try
			{
				if (this.mainForm.iNumberOfLorrenexDevices == 0)
				{
					this.StopUpdate();
					this.BeginInvoke(new Action(this.DisableButtons));
				}
				else
				{
					this.BeginInvoke(new Action(this.EnableButtons));
				}
				this.BeginInvoke(new Action(this.ReloadDevices));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the configuration form modally, centred over this dialog, for the currently
		/// selected row. A disposed instance is replaced before use. Centring example: with this
		/// form at X 100 and width 639 and the other form 400 wide, X becomes 100 + 239 / 2 = 219
		/// after integer division.
		/// </summary>
		private void btnInfo_Click(object sender, EventArgs e)
		{
			try
			{
				bool isDisposed = this.mainForm.npConfigurationForm.IsDisposed;
				if (isDisposed)
				{
					this.mainForm.npConfigurationForm = new NPConfigurationForm(this.mainForm);
					this.mainForm.npConfigurationForm.StartPosition = FormStartPosition.Manual;
					this.mainForm.npConfigurationForm.Location = new Point(this.Location.X + (this.Width - this.mainForm.npConfigurationForm.Width) / 2, this.Location.Y + (this.Height - this.mainForm.npConfigurationForm.Height) / 2);
					this.mainForm.npConfigurationForm.BringToFront();
					this.mainForm.npConfigurationForm.nDeviceIndex = this.lstDevices.SelectedIndex;
					this.mainForm.npConfigurationForm.ShowDialog();
				}
				else
				{
					if (this.mainForm.npConfigurationForm == null)
					{
						this.mainForm.npConfigurationForm = new NPConfigurationForm(this.mainForm);
					}
					this.mainForm.npConfigurationForm.StartPosition = FormStartPosition.Manual;
					this.mainForm.npConfigurationForm.Location = new Point(this.Location.X + (this.Width - this.mainForm.npConfigurationForm.Width) / 2, this.Location.Y + (this.Height - this.mainForm.npConfigurationForm.Height) / 2);
					this.mainForm.npConfigurationForm.BringToFront();
					this.mainForm.npConfigurationForm.nDeviceIndex = this.lstDevices.SelectedIndex;
					this.mainForm.npConfigurationForm.ShowDialog();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds the layout. OK starts disabled, Info and the unique-ID label start hidden, and
		/// the list is owner-drawn with 20-pixel rows, so lstDevices_DrawItem paints each entry.
		/// The control names, texts and font family come from a.eg calls, and the constructor then
		/// localizes some of these texts.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DevicesForm));
			this.grpDevices = new System.Windows.Forms.GroupBox();
			this.lblUniqueDeviceId = new System.Windows.Forms.Label();
			this.btnInfo = new System.Windows.Forms.Button();
			this.lblFirmware = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblDeviceType = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lstDevices = new System.Windows.Forms.ListBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.picNpi = new System.Windows.Forms.PictureBox();
			this.lblNPi = new TalveVo.CustomControls.LabelEx();
			this.grpDevices.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picNpi)).BeginInit();
			this.SuspendLayout();
			// 
			// grpDevices
			// 
			this.grpDevices.Controls.Add(this.lblUniqueDeviceId);
			this.grpDevices.Controls.Add(this.btnInfo);
			this.grpDevices.Controls.Add(this.lblFirmware);
			this.grpDevices.Controls.Add(this.btnCancel);
			this.grpDevices.Controls.Add(this.btnOk);
			this.grpDevices.Controls.Add(this.lblDeviceType);
			this.grpDevices.Controls.Add(this.lblStatus);
			this.grpDevices.Controls.Add(this.lstDevices);
			this.grpDevices.Font = new System.Drawing.Font(a.eg.뼖(), 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDevices.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.grpDevices.Location = new System.Drawing.Point(9, 2);
			this.grpDevices.Margin = new System.Windows.Forms.Padding(2);
			this.grpDevices.Name = a.eg.뽘뻺();
			this.grpDevices.Padding = new System.Windows.Forms.Padding(2);
			this.grpDevices.Size = new System.Drawing.Size(604, 160);
			this.grpDevices.TabIndex = 0;
			this.grpDevices.TabStop = false;
			this.grpDevices.Text = a.eg.뻵뼬();
			// 
			// lblUniqueDeviceId
			// 
			this.lblUniqueDeviceId.AutoSize = true;
			this.lblUniqueDeviceId.Location = new System.Drawing.Point(245, 71);
			this.lblUniqueDeviceId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblUniqueDeviceId.Name = a.eg.뻵뽒();
			this.lblUniqueDeviceId.Size = new System.Drawing.Size(53, 17);
			this.lblUniqueDeviceId.TabIndex = 22;
			this.lblUniqueDeviceId.Text = a.eg.뻵뼀();
			this.lblUniqueDeviceId.Visible = false;
			// 
			// btnInfo
			// 
			this.btnInfo.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
			this.btnInfo.FlatAppearance.BorderSize = 0;
			this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnInfo.ForeColor = System.Drawing.Color.White;
			this.btnInfo.Location = new System.Drawing.Point(248, 122);
			this.btnInfo.Margin = new System.Windows.Forms.Padding(2);
			this.btnInfo.Name = a.eg.뻵뼭();
			this.btnInfo.Size = new System.Drawing.Size(107, 26);
			this.btnInfo.TabIndex = 21;
			this.btnInfo.Text = a.eg.뻵뽕();
			this.btnInfo.UseVisualStyleBackColor = false;
			this.btnInfo.Visible = false;
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// lblFirmware
			// 
			this.lblFirmware.AutoSize = true;
			this.lblFirmware.Location = new System.Drawing.Point(245, 96);
			this.lblFirmware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblFirmware.Name = a.eg.뻵뽂();
			this.lblFirmware.Size = new System.Drawing.Size(0, 17);
			this.lblFirmware.TabIndex = 20;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(555, 123);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
			this.btnCancel.Name = a.eg.뼽뻱();
			this.btnCancel.Size = new System.Drawing.Size(38, 26);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = a.eg.뼊();
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
			this.btnOk.Enabled = false;
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Location = new System.Drawing.Point(363, 123);
			this.btnOk.Margin = new System.Windows.Forms.Padding(2);
			this.btnOk.Name = a.eg.뻵뼦();
			this.btnOk.Size = new System.Drawing.Size(184, 26);
			this.btnOk.TabIndex = 18;
			this.btnOk.Text = a.eg.뻰뽉();
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblDeviceType
			// 
			this.lblDeviceType.AutoSize = true;
			this.lblDeviceType.Location = new System.Drawing.Point(245, 48);
			this.lblDeviceType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblDeviceType.Name = a.eg.뻵뼻();
			this.lblDeviceType.Size = new System.Drawing.Size(72, 17);
			this.lblDeviceType.TabIndex = 2;
			this.lblDeviceType.Text = a.eg.뻵뽗();
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(245, 25);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblStatus.Name = a.eg.뻵뽁();
			this.lblStatus.Size = new System.Drawing.Size(50, 17);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = a.eg.뻵뻻();
			// 
			// lstDevices
			// 
			this.lstDevices.BackColor = System.Drawing.Color.White;
			this.lstDevices.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lstDevices.Font = new System.Drawing.Font(a.eg.뼖(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstDevices.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.lstDevices.FormattingEnabled = true;
			this.lstDevices.ItemHeight = 20;
			this.lstDevices.Location = new System.Drawing.Point(14, 25);
			this.lstDevices.Margin = new System.Windows.Forms.Padding(2);
			this.lstDevices.Name = a.eg.뻵뼨();
			this.lstDevices.Size = new System.Drawing.Size(220, 124);
			this.lstDevices.TabIndex = 0;
			this.lstDevices.SelectedIndexChanged += new System.EventHandler(this.lstDevices_SelectedIndexChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grpDevices);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.panel1.Name = a.eg.뻵뽚();
			this.panel1.Size = new System.Drawing.Size(623, 170);
			this.panel1.TabIndex = 1;
			// 
			// picNpi
			// 
			this.picNpi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.picNpi.Image = global::TalveVo.Properties.Resources.about_dialog_plt;
			this.picNpi.Location = new System.Drawing.Point(9, 175);
			this.picNpi.Margin = new System.Windows.Forms.Padding(2);
			this.picNpi.Name = a.eg.뽑();
			this.picNpi.Size = new System.Drawing.Size(16, 16);
			this.picNpi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picNpi.TabIndex = 97;
			this.picNpi.TabStop = false;
			this.picNpi.Visible = false;
			// 
			// lblNPi
			// 
			this.lblNPi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.lblNPi.Enabled = false;
			this.lblNPi.Font = new System.Drawing.Font(a.eg.뻨(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNPi.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.lblNPi.Location = new System.Drawing.Point(29, 175);
			this.lblNPi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblNPi.Name = a.eg.뻫();
			this.lblNPi.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblNPi.Size = new System.Drawing.Size(214, 16);
			this.lblNPi.TabIndex = 96;
			this.lblNPi.Text = a.eg.뻵뼌();
			this.lblNPi.Visible = false;
			// 
			// DevicesForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(623, 170);
			this.Controls.Add(this.picNpi);
			this.Controls.Add(this.lblNPi);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(a.eg.뼛())));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = a.eg.뻵뼒();
			this.Text = a.eg.뻵뼌();
			this.grpDevices.ResumeLayout(false);
			this.grpDevices.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picNpi)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// This and the following ShowProgress methods are posted by UpdateDevice through
		/// BeginInvoke, so they set lblFirmware on the form's thread. Each appends the value
		/// returned by a.eg.뻾뻤 to a localized stage text. This method and ShowProgressFirmware set
		/// identical text.
		/// </summary>
		private void ShowProgressStart()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressFirmware()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressLegacy()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressLegacyFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressBlue()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressBlueFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressStatus()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressStatusFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressInUseBack()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressInusebackFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressLight()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressLightFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressColor()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressColorFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressCalibrate()
		{
			Label label = this.lblFirmware;
			label.Text = Localization.GetLocalizedString("LabelProgressCalibrateFirmwareDevice") + a.eg.뻾뻤();
		}

		private void ShowProgressResetting()
		{
			this.lblFirmware.Text = Localization.GetLocalizedString("LabelProgressDeviceResetting") + a.eg.뻾뻤();
		}

		/// <summary>
		/// Posted at the end of every run to blank the progress label.
		/// </summary>
		private void ClearProgress()
		{
			this.lblFirmware.Text = "";
		}

		/// <summary>
		/// Restores OK and the list after a run. It leaves Info as it is.
		/// </summary>
		private void EnableControls()
		{
			this.btnOk.Enabled = true;
			this.lstDevices.Enabled = true;
		}

		/// <summary>
		/// Used when the device count drops to zero. The list itself stays enabled.
		/// </summary>
		private void DisableButtons()
		{
			this.btnOk.Enabled = false;
			this.btnInfo.Enabled = false;
		}

		private void EnableButtons()
		{
			this.btnOk.Enabled = true;
			this.btnInfo.Enabled = true;
		}

		/// <summary>
		/// Wraps RefreshDeviceList as a parameterless method so OnDevicesChanged can queue it as an
		/// Action.
		/// </summary>
		private void ReloadDevices()
		{
			this.RefreshDeviceList();
		}

		/// <summary>
		/// Disposes the components container when it exists before the base form releases its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
