using System;
using System.Drawing;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// Accepts only an upper-case A to Z as the first character. Any other first character,
		/// including a lower-case letter or a digit, shows a warning and replaces the text. Empty
		/// text is allowed, so the field can be cleared.
		/// </summary>
		void Hotkey1CharTextChanged(object sender, EventArgs args)
		{
			if (this.textBoxHotKey1.TextLength > 0)
			{
				char[] array = this.textBoxHotKey1.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					// Assigning Text raises TextChanged again, which re-runs this check on the
					// replacement text.
					this.textBoxHotKey1.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the second hotkey.
		/// </summary>
		void Hotkey2CharTextChanged(object sender, EventArgs args)
		{
			if (this.textBoxHotKey2.TextLength > 0)
			{
				char[] array = this.textBoxHotKey2.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.textBoxHotKey2.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the third hotkey.
		/// </summary>
		void Hotkey3CharTextChanged(object sender, EventArgs args)
		{
			if (this.textBoxHotKey3.TextLength > 0)
			{
				char[] array = this.textBoxHotKey3.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.textBoxHotKey3.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the fourth hotkey.
		/// </summary>
		void Hotkey4CharTextChanged(object sender, EventArgs args)
		{
			if (this.textBoxHotKey4.TextLength > 0)
			{
				char[] array = this.textBoxHotKey4.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.textBoxHotKey4.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		void Hotkey1EnabledCheckedChanged(object sender, EventArgs args)
        {

        }

		void Hotkey2EnabledCheckedChanged(object sender, EventArgs args)
		{
		}

		void Hotkey3EnabledCheckedChanged(object sender, EventArgs args)
		{
		}

		void Hotkey4EnabledCheckedChanged(object sender, EventArgs args)
		{
		}

		/// <summary>
		/// Unregisters before registering, so the keys being registered again are not already held.
		/// Failures are swallowed, so a key that does not register gives no message.
		/// </summary>
		internal void ReloadHotkeys()
		{
			try
			{
				this.hotKeyMonitor.UnloadHotKeys();
				this.hotKeyMonitor.LoadHotKeys();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A disposed window cannot be shown again, so a closed one is replaced with a new
		/// instance. Position is set after Show, centring the child on this form. For example, a
		/// 600-wide parent at X=100 with a 300-wide child puts the child at X=250.
		/// </summary>
		void BroadViewHotKeysLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			if (this.broadViewHotKeysForm.IsDisposed)
			{
				this.broadViewHotKeysForm = new BroadViewHotKeysForm();
				this.broadViewHotKeysForm.mainConfigureForm = this;
				this.broadViewHotKeysForm.Show();
				this.broadViewHotKeysForm.StartPosition = FormStartPosition.Manual;
				this.broadViewHotKeysForm.Location = new Point(this.Location.X + (base.Width - this.broadViewHotKeysForm.Width) / 2, this.Location.Y + (base.Height - this.broadViewHotKeysForm.Height) / 2);
				this.broadViewHotKeysForm.BringToFront();
				return;
			}
			if (this.broadViewHotKeysForm == null)
			{
				this.broadViewHotKeysForm = new BroadViewHotKeysForm();
				this.broadViewHotKeysForm.mainConfigureForm = this;
			}
			this.broadViewHotKeysForm.Show();
			this.broadViewHotKeysForm.StartPosition = FormStartPosition.Manual;
			this.broadViewHotKeysForm.Location = new Point(this.Location.X + (base.Width - this.broadViewHotKeysForm.Width) / 2, this.Location.Y + (base.Height - this.broadViewHotKeysForm.Height) / 2);
			this.broadViewHotKeysForm.BringToFront();
		}

		/// <summary>
		/// Only checks that the hours text parses as an int. Zero and negative values pass.
		/// </summary>
		void SaveBookingSettingsButtonClick(object sender, EventArgs args)
		{
			try
			{
				int.Parse(this.TextBoxDefaultBookingHours.Text);
			}
			catch (Exception)
			{
				MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidBookingHoursMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			this.SaveBookingSettings();
		}

		/// <summary>
		/// Callable without the UI check. If the text does not parse, 0 is saved as the default
		/// booking hours.
		/// </summary>
		internal void SaveBookingSettings()
		{
			// Same WaitOne, Reset and Set gate as in SaveHotkeysButtonClick, shared so that two
			// saves do not overlap.
			this.mutexObject.WaitOne();
			this.mutexObject.Reset();
			int defaultBookingHours = 0;
			try
			{
				defaultBookingHours = int.Parse(this.TextBoxDefaultBookingHours.Text);
			}
			catch (Exception)
			{
			}
			EmsSettings.Default.DefaultBookingHours = defaultBookingHours;
			EmsSettings.Default.DisplayBookingFormOnCheckIn = this.CheckBoxDisplayBookingFormOnCheckIn.Checked;
			EmsSettings.Default.EndBookingOnDeviceDisconnect = this.CheckBoxEndBookingOnDeviceDisconnect.Checked;
			EmsSettings.Default.Save();
			this.mutexObject.Set();
		}

		void DeviceComboSelectedIndexChanged(object sender, EventArgs args)
		{
			// Items at or beyond iNumberOfLorrenexDevices are extra entries, and the no-device entry hides the
			// identify button. A negative SelectedIndex shows the button but leaves the selected
			// device unchanged.
			if (this.cbxLorrenexDevicesList.SelectedIndex >= this.iNumberOfLorrenexDevices && this.cbxLorrenexDevicesList.SelectedItem.ToString() == StringTable.NoDeviceItemText())
			{
				this.identifyDeviceButton.Visible = false;
				return;
			}
			this.identifyDeviceButton.Visible = true;
			int selectedIndex = this.cbxLorrenexDevicesList.SelectedIndex;
			if (selectedIndex >= 0)
			{
				this.emsApp.nSelectedDeviceIndex = selectedIndex;
			}
		}

		/// <summary>
		/// Does nothing when no device is attached. The combo index is used directly as the index
		/// into aoLorrenexDevices.
		/// </summary>
		void IdentifyDeviceButtonClick(object sender, EventArgs args)
		{
			if (this.iNumberOfLorrenexDevices <= 0)
			{
				return;
			}
			int selectedIndex = this.cbxLorrenexDevicesList.SelectedIndex;
			this.IdentifyDevice(selectedIndex);
		}

        /// <summary>
        /// identifyDeviceIndex is a single field shared with the worker thread, so a second
        /// identify that starts before the first ends redirects both to the new device.
        /// </summary>
        void IdentifyDevice(int deviceIndex)
		{
			this.identifyDeviceIndex = deviceIndex;
			this.aoLorrenexDevices[this.identifyDeviceIndex].bIdentifying = true;
			this.aoLorrenexDevices[this.identifyDeviceIndex].TurnOffLight();
			this.identifyThread = new Thread(this.IdentifyDeviceThread);
			this.identifyThread.Priority = ThreadPriority.Normal;
			this.identifyThread.Start();
		}

        void IdentifyDeviceThread()
        {
            try
            {
                // Types 1 and 2 are blinked in software: four on/off cycles of 330 ms, about 2.64
                // s in all. Other types use the device's own flash at rate 3, held for 2.6 s, so
                // both paths last about the same time.
                if (this.aoLorrenexDevices[this.identifyDeviceIndex].deviceType == 1 || this.aoLorrenexDevices[this.identifyDeviceIndex].deviceType == 2)
                {
                    this.aoLorrenexDevices[this.identifyDeviceIndex].lightOff = true;
                    this.aoLorrenexDevices[this.identifyDeviceIndex].WaitForBlinkThread();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].lightColor = StringTable.IdentifyColor();
                    for (int i = 0; i < 4; i++)
                    {
                        this.aoLorrenexDevices[this.identifyDeviceIndex].UpdateLight();
                        Thread.Sleep(330);
                        this.aoLorrenexDevices[this.identifyDeviceIndex].TurnOffBasicLight();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    this.aoLorrenexDevices[this.identifyDeviceIndex].lightColor = StringTable.IdentifyColor();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].UpdateLight();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].SelectLightFlashSpeed(3);
                    this.aoLorrenexDevices[this.identifyDeviceIndex].StartLightFlash();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {
            }
            // Runs even if identification threw, so the device leaves identify mode.
            this.aoLorrenexDevices[this.identifyDeviceIndex].bIdentifying = false;
            this.aoLorrenexDevices[this.identifyDeviceIndex].TurnOffLight();
        }

        /// <summary>
        /// Returns true only on a successful echo reply within 2000 ms. A timeout, an unreachable
        /// host or a Ping exception all give false.
        /// </summary>
        public static bool IsConnectedToInternetPingingGoogle()
        {
            string host = StringTable.PingHost();
            bool result = false;
            Ping ping = new Ping();
            try
            {
                if (ping.Send(host, 2000).Status == IPStatus.Success)
                {
                    result = true;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

		void CloudPresenceOptionChanged(object sender, EventArgs args)
        {

        }

        /// <summary>
        /// ShowDialog is modal, so this handler blocks until the window closes. A disposed window
        /// is recreated, and any exception is swallowed.
        /// </summary>
        void WhiteListedAppsClick(object sender, EventArgs args)
		{
			try
			{
				if (this.flowWhiteListedApps.IsDisposed)
				{
					this.flowWhiteListedApps = new FlowWhiteListedApps(this);
					this.flowWhiteListedApps.StartPosition = FormStartPosition.Manual;
					this.flowWhiteListedApps.Location = new Point(this.Location.X + (base.Width - this.flowWhiteListedApps.Width) / 2, this.Location.Y + (base.Height - this.flowWhiteListedApps.Height) / 2);
					this.flowWhiteListedApps.BringToFront();
					this.flowWhiteListedApps.ShowDialog();
				}
				else
				{
					if (this.flowWhiteListedApps == null)
					{
						this.flowWhiteListedApps = new FlowWhiteListedApps(this);
					}
					this.flowWhiteListedApps.StartPosition = FormStartPosition.Manual;
					this.flowWhiteListedApps.Location = new Point(this.Location.X + (base.Width - this.flowWhiteListedApps.Width) / 2, this.Location.Y + (base.Height - this.flowWhiteListedApps.Height) / 2);
					this.flowWhiteListedApps.BringToFront();
					this.flowWhiteListedApps.ShowDialog();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A closed status log window is disposed, so it is rebuilt before it is shown modally.
		/// </summary>
		void StatusLogClick(object sender, EventArgs args)
		{
			if (this.flowStatusLogForm.IsDisposed)
			{
				this.flowStatusLogForm = new FlowStatusLogForm();
				this.flowStatusLogForm.mainForm = this;
				this.flowStatusLogForm.ShowDialog();
				return;
			}
			if (this.flowStatusLogForm == null)
			{
				this.flowStatusLogForm = new FlowStatusLogForm();
				this.flowStatusLogForm.mainForm = this;
			}
			this.flowStatusLogForm.ShowDialog();
		}

		void SupportLinkClick(object sender, EventArgs args)
		{
			Process.Start(StringTable.SupportPageUrl());
		}
	}
}
