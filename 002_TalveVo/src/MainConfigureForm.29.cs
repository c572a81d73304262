using System;
using System.Drawing;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using TalveVo.Properties;
using NativeInterop;

namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// Each pass sleeps one second and only waits on the event once the hotkey monitor is
		/// running, so the thread polls at about one-second intervals while that monitor is
		/// stopped.
		/// </summary>
		void HotkeyWatcher1()
		{
			try
			{
				while (this.hotkeyWatcher1Running)
				{
					Thread.Sleep(1000);
					if (hotkeyMonitor.IsRunning)
					{
						// Blocks with an infinite timeout until the named auto-reset event is
						// signalled. The auto-reset means each signal releases this one wait and
						// then clears itself.
						NativeMethods.WaitForSingleObject(this.hotkeyEvent1, uint.MaxValue);
						// Re-checked after waking, because StopHotkeyWatchers clears the flag and
						// then signals the event to release this wait. Without this check,
						// shutdown would apply hotkey 1 once more.
						if (this.hotkeyWatcher1Running)
						{
							this.hotkeyMonitor.ApplyHotkey1();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, bound to the second event and ApplyHotkey2.
		/// </summary>
		void HotkeyWatcher2()
		{
			try
			{
				while (this.hotkeyWatcher2Running)
				{
					Thread.Sleep(1000);
					if (hotkeyMonitor.IsRunning)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent2, uint.MaxValue);
						if (this.hotkeyWatcher2Running)
						{
							this.hotkeyMonitor.ApplyHotkey2();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, bound to the third event and ApplyHotkey3.
		/// </summary>
		void HotkeyWatcher3()
		{
			try
			{
				while (this.hotkeyWatcher3Running)
				{
					Thread.Sleep(1000);
					if (hotkeyMonitor.IsRunning)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent3, uint.MaxValue);
						if (this.hotkeyWatcher3Running)
						{
							this.hotkeyMonitor.ApplyHotkey3();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, bound to the fourth event and ApplyHotkey4.
		/// </summary>
		void HotkeyWatcher4()
		{
			try
			{
				while (this.hotkeyWatcher4Running)
				{
					Thread.Sleep(1000);
					if (hotkeyMonitor.IsRunning)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent4, uint.MaxValue);
						if (this.hotkeyWatcher4Running)
						{
							this.hotkeyMonitor.ApplyHotkey4();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Starts four watcher threads and creates four named auto-reset events, initially
		/// unsignalled. Each watcher spends its first second in Thread.Sleep before it reads its
		/// event handle.
		/// </summary>
		internal void StartHotkeyWatchers()
		{
			try
			{
				this.hotkeyWatcher1Running = true;
				this.hotkeyThread1 = new Thread(this.HotkeyWatcher1);
				this.hotkeyThread1.Start();
				this.hotkeyWatcher2Running = true;
				this.hotkeyThread2 = new Thread(this.HotkeyWatcher2);
				this.hotkeyThread2.Start();
				this.hotkeyWatcher3Running = true;
				this.hotkeyThread3 = new Thread(this.HotkeyWatcher3);
				this.hotkeyThread3.Start();
				this.hotkeyWatcher4Running = true;
				this.hotkeyThread4 = new Thread(this.HotkeyWatcher4);
				this.hotkeyThread4.Start();
				// Named events can be opened by name from outside this process, so other code can
				// signal a hotkey through these names.
				this.hotkeyEvent1 = NativeMethods.CreateEvent(IntPtr.Zero, false, false, StringTable.HotkeyEvent1Name());
				this.hotkeyEvent2 = NativeMethods.CreateEvent(IntPtr.Zero, false, false, StringTable.HotkeyEvent2Name());
				this.hotkeyEvent3 = NativeMethods.CreateEvent(IntPtr.Zero, false, false, StringTable.HotkeyEvent3Name());
				this.hotkeyEvent4 = NativeMethods.CreateEvent(IntPtr.Zero, false, false, StringTable.HotkeyEvent4Name());
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// For each event that was created: clear the running flag first, then signal, then close
		/// the handle. This order lets a blocked watcher wake, see the cleared flag and leave its
		/// loop without applying the hotkey.
		/// </summary>
		internal void StopHotkeyWatchers()
		{
			try
			{
				if (this.hotkeyEvent1 != IntPtr.Zero)
				{
					this.hotkeyWatcher1Running = false;
					// Setting the auto-reset event releases the single WaitForSingleObject that is
					// blocked on it.
					NativeMethods.SetEvent(this.hotkeyEvent1);
					NativeMethods.CloseHandle(this.hotkeyEvent1);
				}
				if (this.hotkeyEvent2 != IntPtr.Zero)
				{
					this.hotkeyWatcher2Running = false;
					NativeMethods.SetEvent(this.hotkeyEvent2);
					NativeMethods.CloseHandle(this.hotkeyEvent2);
				}
				if (this.hotkeyEvent3 != IntPtr.Zero)
				{
					this.hotkeyWatcher3Running = false;
					NativeMethods.SetEvent(this.hotkeyEvent3);
					NativeMethods.CloseHandle(this.hotkeyEvent3);
				}
				if (this.hotkeyEvent4 != IntPtr.Zero)
				{
					this.hotkeyWatcher4Running = false;
					NativeMethods.SetEvent(this.hotkeyEvent4);
					NativeMethods.CloseHandle(this.hotkeyEvent4);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Accepts only an upper-case A to Z as the first character. Any other first character,
		/// including a lower-case letter or a digit, shows a warning and replaces the text. Empty
		/// text is allowed, so the field can be cleared.
		/// </summary>
		void Hotkey1CharTextChanged(object sender, EventArgs args)
		{
			if (this.hotkey1CharTextBox.TextLength > 0)
			{
				char[] array = this.hotkey1CharTextBox.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					// Assigning Text raises TextChanged again, which re-runs this check on the
					// replacement text.
					this.hotkey1CharTextBox.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the second hotkey.
		/// </summary>
		void Hotkey2CharTextChanged(object sender, EventArgs args)
		{
			if (this.hotkey2CharTextBox.TextLength > 0)
			{
				char[] array = this.hotkey2CharTextBox.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.hotkey2CharTextBox.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the third hotkey.
		/// </summary>
		void Hotkey3CharTextChanged(object sender, EventArgs args)
		{
			if (this.hotkey3CharTextBox.TextLength > 0)
			{
				char[] array = this.hotkey3CharTextBox.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.hotkey3CharTextBox.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same rule as Hotkey1CharTextChanged, for the fourth hotkey.
		/// </summary>
		void Hotkey4CharTextChanged(object sender, EventArgs args)
		{
			if (this.hotkey4CharTextBox.TextLength > 0)
			{
				char[] array = this.hotkey4CharTextBox.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.hotkey4CharTextBox.Text = StringTable.ClearedHotkeyChar();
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
		/// Validates in a fixed order and stops at the first failure, with nothing saved. First,
		/// every enabled hotkey needs a name, a light and a character. Next, names must be unique,
		/// ignoring case. Last, characters must be unique, ignoring case. Disabled hotkeys still
		/// take part in the uniqueness checks.
		/// </summary>
		void SaveHotkeysButtonClick(object sender, EventArgs args)
		{
			if (this.hotkey1EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey1NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey1LightComboBox.Text) || string.IsNullOrEmpty(this.hotkey1CharTextBox.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey2EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey2NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey2LightComboBox.Text) || string.IsNullOrEmpty(this.hotkey2CharTextBox.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey3EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey3NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey3LightComboBox.Text) || string.IsNullOrEmpty(this.hotkey3CharTextBox.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey4EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey4NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey4LightComboBox.Text) || string.IsNullOrEmpty(this.hotkey4CharTextBox.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// Empty names are skipped, so several hotkeys may all have blank names. For example,
			// "Busy" and "busy" count as duplicates.
			if (!string.IsNullOrEmpty(this.hotkey1NameTextBox.Text))
			{
				if (this.hotkey1NameTextBox.Text.ToLower().Equals(this.hotkey2NameTextBox.Text.ToLower()) || this.hotkey1NameTextBox.Text.ToLower().Equals(this.hotkey3NameTextBox.Text.ToLower()) || this.hotkey1NameTextBox.Text.ToLower().Equals(this.hotkey4NameTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyNameMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey2NameTextBox.Text))
			{
				if (this.hotkey2NameTextBox.Text.ToLower().Equals(this.hotkey3NameTextBox.Text.ToLower()) || this.hotkey2NameTextBox.Text.ToLower().Equals(this.hotkey4NameTextBox.Text.ToLower()) || this.hotkey2NameTextBox.Text.ToLower().Equals(this.hotkey1NameTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyNameMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey3NameTextBox.Text))
			{
				if (this.hotkey3NameTextBox.Text.ToLower().Equals(this.hotkey4NameTextBox.Text.ToLower()) || this.hotkey3NameTextBox.Text.ToLower().Equals(this.hotkey1NameTextBox.Text.ToLower()) || this.hotkey3NameTextBox.Text.ToLower().Equals(this.hotkey2NameTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyNameMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey4NameTextBox.Text))
			{
				if (this.hotkey4NameTextBox.Text.ToLower().Equals(this.hotkey1NameTextBox.Text.ToLower()) || this.hotkey4NameTextBox.Text.ToLower().Equals(this.hotkey2NameTextBox.Text.ToLower()) || this.hotkey4NameTextBox.Text.ToLower().Equals(this.hotkey3NameTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyNameMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// Compared after ToLower, so "A" and "a" collide, although the character box only
			// keeps upper-case first letters.
			if (!string.IsNullOrEmpty(this.hotkey1CharTextBox.Text))
			{
				if (this.hotkey1CharTextBox.Text.ToLower().Equals(this.hotkey2CharTextBox.Text.ToLower()) || this.hotkey1CharTextBox.Text.ToLower().Equals(this.hotkey3CharTextBox.Text.ToLower()) || this.hotkey1CharTextBox.Text.ToLower().Equals(this.hotkey4CharTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey2CharTextBox.Text))
			{
				if (this.hotkey2CharTextBox.Text.ToLower().Equals(this.hotkey3CharTextBox.Text.ToLower()) || this.hotkey2CharTextBox.Text.ToLower().Equals(this.hotkey4CharTextBox.Text.ToLower()) || this.hotkey2CharTextBox.Text.ToLower().Equals(this.hotkey1CharTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey3CharTextBox.Text))
			{
				if (this.hotkey3CharTextBox.Text.ToLower().Equals(this.hotkey4CharTextBox.Text.ToLower()) || this.hotkey3CharTextBox.Text.ToLower().Equals(this.hotkey1CharTextBox.Text.ToLower()) || this.hotkey3CharTextBox.Text.ToLower().Equals(this.hotkey2CharTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.hotkey4CharTextBox.Text))
			{
				if (this.hotkey4CharTextBox.Text.ToLower().Equals(this.hotkey1CharTextBox.Text.ToLower()) || this.hotkey4CharTextBox.Text.ToLower().Equals(this.hotkey2CharTextBox.Text.ToLower()) || this.hotkey4CharTextBox.Text.ToLower().Equals(this.hotkey3CharTextBox.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}

			// settingsLock serves as a gate. WaitOne waits until it is signalled, Reset closes it
			// while the settings are written, and Set reopens it after Save. Any path that returns
			// between Reset and Set would leave other savers blocked.
			this.settingsLock.WaitOne();
			this.settingsLock.Reset();

			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Name = this.hotkey1NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Name = this.hotkey2NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Name = this.hotkey3NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Name = this.hotkey4NameTextBox.Text;

			// The light is stored as its en-US string, not the localized text, so the saved value
			// does not depend on the UI language.
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey1LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey2LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey3LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey4LightComboBox.Text);

			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Char = this.hotkey1CharTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Char = this.hotkey2CharTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Char = this.hotkey3CharTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Char = this.hotkey4CharTextBox.Text;

			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Enabled = this.hotkey1EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Enabled = this.hotkey2EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Enabled = this.hotkey3EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Enabled = this.hotkey4EnabledCheckBox.Checked;

			TalveVo.Properties.ConfigSettingsManual.Default.Save();
			this.settingsLock.Set();

			// Re-registers from the settings just saved, so it must run after Save. Otherwise the
			// old keys would be registered.
			this.ReloadHotkeys();
		}

		/// <summary>
		/// Unregisters before registering, so the keys being registered again are not already held.
		/// Failures are swallowed, so a key that does not register gives no message.
		/// </summary>
		internal void ReloadHotkeys()
		{
			try
			{
				this.hotkeyManager.UnregisterHotkeys();
				this.hotkeyManager.RegisterHotkeys();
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
				int.Parse(this.defaultBookingHoursTextBox.Text);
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
			this.settingsLock.WaitOne();
			this.settingsLock.Reset();
			int defaultBookingHours = 0;
			try
			{
				defaultBookingHours = int.Parse(this.defaultBookingHoursTextBox.Text);
			}
			catch (Exception)
			{
			}
			EmsSettings.Default.DefaultBookingHours = defaultBookingHours;
			EmsSettings.Default.DisplayBookingFormOnCheckIn = this.displayBookingFormCheckBox.Checked;
			EmsSettings.Default.EndBookingOnDeviceDisconnect = this.endBookingOnDisconnectCheckBox.Checked;
			EmsSettings.Default.Save();
			this.settingsLock.Set();
		}

		void DeviceComboSelectedIndexChanged(object sender, EventArgs args)
		{
			// Items at or beyond deviceCount are extra entries, and the no-device entry hides the
			// identify button. A negative SelectedIndex shows the button but leaves the selected
			// device unchanged.
			if (this.deviceComboBox.SelectedIndex >= this.deviceCount && this.deviceComboBox.SelectedItem.ToString() == StringTable.NoDeviceItemText())
			{
				this.identifyDeviceButton.Visible = false;
				return;
			}
			this.identifyDeviceButton.Visible = true;
			int selectedIndex = this.deviceComboBox.SelectedIndex;
			if (selectedIndex >= 0)
			{
				this.emsMonitor.nSelectedDeviceIndex = selectedIndex;
			}
		}

		/// <summary>
		/// Does nothing when no device is attached. The combo index is used directly as the index
		/// into aoLorrenexDevices.
		/// </summary>
		void IdentifyDeviceButtonClick(object sender, EventArgs args)
		{
			if (this.deviceCount <= 0)
			{
				return;
			}
			int selectedIndex = this.deviceComboBox.SelectedIndex;
			this.IdentifyDevice(selectedIndex);
		}

        /// <summary>
        /// identifyDeviceIndex is a single field shared with the worker thread, so a second
        /// identify that starts before the first ends redirects both to the new device.
        /// </summary>
        void IdentifyDevice(int deviceIndex)
		{
			this.identifyDeviceIndex = deviceIndex;
			this.aoLorrenexDevices[this.identifyDeviceIndex].IsIdentifying = true;
			this.aoLorrenexDevices[this.identifyDeviceIndex].UpdateLight();
			this.identifyThread = new Thread(this.IdentifyDeviceThread);
			this.identifyThread.Priority = ThreadPriority.Normal;
			this.identifyThread.Start();
		}

        void IdentifyDeviceThread()
        {
            try
            {
                // The worker thread cannot touch controls, so the controls are disabled on the UI
                // thread through BeginInvoke. That call does not wait for the UI thread.
                this.BeginInvoke(new Action(this.DisableDeviceControls));
                // Types 1 and 2 are blinked in software: four on/off cycles of 330 ms, about 2.64
                // s in all. Other types use the device's own flash at rate 3, held for 2.6 s, so
                // both paths last about the same time.
                if (this.aoLorrenexDevices[this.identifyDeviceIndex].DeviceType == 1 || this.aoLorrenexDevices[this.identifyDeviceIndex].DeviceType == 2)
                {
                    this.aoLorrenexDevices[this.identifyDeviceIndex].BlinkEnabled = true;
                    this.aoLorrenexDevices[this.identifyDeviceIndex].ResetLight();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].Color = StringTable.IdentifyColor();
                    for (int i = 0; i < 4; i++)
                    {
                        this.aoLorrenexDevices[this.identifyDeviceIndex].LightOn();
                        Thread.Sleep(330);
                        this.aoLorrenexDevices[this.identifyDeviceIndex].LightOff();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    this.aoLorrenexDevices[this.identifyDeviceIndex].Color = StringTable.IdentifyColor();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].LightOn();
                    this.aoLorrenexDevices[this.identifyDeviceIndex].SetFlashRate(3);
                    this.aoLorrenexDevices[this.identifyDeviceIndex].StartFlash();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {
            }
            // Runs even if identification threw, so the controls are always enabled again and the
            // device leaves identify mode.
            this.BeginInvoke(new Action(this.EnableDeviceControls));
            this.aoLorrenexDevices[this.identifyDeviceIndex].IsIdentifying = false;
            this.aoLorrenexDevices[this.identifyDeviceIndex].UpdateLight();
            // Each monitor re-applies its own light so the device returns to the current status
            // rather than the identify colour.
            this.presenceMonitor1.RestoreLight();
            this.presenceMonitor2.RestoreLight();
            this.presenceMonitor3.RestoreLight();
            this.presenceMonitor4.RestoreLight();
            this.presenceMonitor5.RestoreLight();
            this.presenceMonitor6.RestoreLight();
            this.hotkeyMonitor.RestoreLight();
            this.presenceMonitor7.RestoreLight();
            this.slackMonitor.RestoreLight();
            this.presenceMonitor8.RestoreLight();
            this.presenceMonitor9.RestoreLight();
            this.presenceMonitor10.RestoreLight();
            this.presenceMonitor11.RestoreLight();
            this.presenceMonitor12.RestoreLight();
            this.presenceMonitor13.RestoreLight();
            this.presenceMonitor14.RestoreLight();
            this.presenceMonitor15.RestoreLight();
            this.presenceMonitor16.RestoreLight();
            this.presenceMonitor17.RestoreLight();
            this.presenceMonitor18.RestoreLight();
            this.presenceMonitor19.RestoreLight();
            this.genesysMonitor.RestoreLight();
            this.cloudPresenceMonitor.RestoreLight();
        }

        /// <summary>
        /// One-shot timer: it is stopped first so it fires once per start. A retry happens only if
        /// the monitor is still in the retry status when the timer fires.
        /// </summary>
        void GenesysRetryTimer1Tick(object sender, EventArgs args)
		{
			this.genesysRetryTimer1.Stop();
			if (this.genesysMonitor.Status == StringTable.RetryStatusName())
			{
				this.genesysMonitor.Retry(1);
			}
		}

        /// <summary>
        /// Second retry stage, passing 2 in place of 1. It follows the same one-shot rule.
        /// </summary>
        void GenesysRetryTimer2Tick(object sender, EventArgs args)
        {
            this.genesysRetryTimer2.Stop();
            if (this.genesysMonitor.Status == StringTable.RetryStatusName())
            {
                this.genesysMonitor.Retry(2);
            }
        }

        /// <summary>
        /// One-shot retry for the cloud presence monitor, first stage.
        /// </summary>
        void CloudPresenceRetryTimer1Tick(object sender, EventArgs args)
        {
            this.cloudPresenceRetryTimer1.Stop();
            if (this.cloudPresenceMonitor.Status == StringTable.RetryStatusName())
            {
                this.cloudPresenceMonitor.Retry(1);
            }
        }

        /// <summary>
        /// One-shot retry for the cloud presence monitor, second stage.
        /// </summary>
        void CloudPresenceRetryTimer2Tick(object sender, EventArgs args)
		{
			this.cloudPresenceRetryTimer2.Stop();
			if (this.cloudPresenceMonitor.Status == StringTable.RetryStatusName())
			{
				this.cloudPresenceMonitor.Retry(2);
			}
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

        /// <summary>
        /// A broken connection takes precedence: it reconnects immediately and skips the offline
        /// tracking on this tick.
        /// </summary>
        void GenesysConnectionTimerTick(object sender, EventArgs args)
        {
            try
            {
                if (!this.connectionStatus.IsGenesysEnabled())
                {
                    return;
                }
                if (!this.connectionStatus.IsGenesysEnabled() || !this.connectionStatus.IsGenesysSelected())
                {
                    return;
                }
                if (this.genesysMonitor.IsConnectionBroken())
                {
                    this.connectionStatus.bGenConnectedNow = false;
                    this.genesysMonitor.Reconnect();
                    return;
                }
                // Detects an offline-to-online change across ticks. A reconnect is requested only
                // on the first tick after the connection returns, not on every online tick.
                if (!MainConfigureForm.IsConnectedToInternet())
                {
                    this.genesysWasOffline = true;
                }
                else if (this.genesysWasOffline)
                {
                    this.genesysNeedsReconnect = true;
                    this.genesysWasOffline = false;
                }
                if (this.genesysNeedsReconnect)
                {
                    this.genesysNeedsReconnect = false;
                    this.connectionStatus.bGenConnectedNow = false;
                    this.genesysMonitor.Reconnect();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the Genesys tick, except that it logs, and it skips Reconnect while one is
        /// already in progress to avoid stacking attempts.
        /// </summary>
        void CloudPresenceConnectionTimerTick(object sender, EventArgs args)
		{
			try
			{
				if (!this.connectionStatus.IsCloudPresenceEnabled())
				{
					return;
				}
				if (!this.connectionStatus.IsCloudPresenceEnabled() || !this.connectionStatus.IsCloudPresenceSelected())
				{
					return;
				}
				if (this.cloudPresenceMonitor.IsConnectionBroken())
				{
					this.AddStatusLog(StringTable.ConnectionBrokenLogText());
					if (!this.cloudPresenceMonitor.IsReconnecting)
					{
						this.cloudPresenceMonitor.Reconnect();
					}
					else
					{
						this.AddStatusLog(StringTable.ReconnectInProgressLogText());
					}
					return;
				}
                if (!MainConfigureForm.IsConnectedToInternet())
				{
					this.cloudPresenceWasOffline = true;
				}
				else if (this.cloudPresenceWasOffline)
				{
					this.cloudPresenceNeedsReconnect = true;
					this.cloudPresenceWasOffline = false;
				}
				if (this.cloudPresenceNeedsReconnect)
				{
					this.cloudPresenceNeedsReconnect = false;
					this.AddStatusLog(StringTable.InternetRestoredLogText());
					if (!this.cloudPresenceMonitor.IsReconnecting)
					{
						this.cloudPresenceMonitor.Reconnect();
					}
					else
					{
						this.AddStatusLog(StringTable.ReconnectInProgressLogText());
					}
				}
			}
			catch
			{
			}
		}

		void CloudPresenceOptionChanged(object sender, EventArgs args)
        {

        }

		void CloudPresenceConnectClick(object sender, EventArgs args)
		{
			this.cloudPresenceMonitor.Connect();
		}

		/// <summary>
		/// Same broken-connection and offline-to-online handling as the Genesys tick, applied to
		/// the Slack monitor.
		/// </summary>
		void SlackConnectionTimerTick(object sender, EventArgs args)
        {
            try
            {
                if (!this.connectionStatus.IsSlackEnabled())
                {
                    return;
                }
                if (!this.connectionStatus.IsSlackEnabled() || !this.connectionStatus.IsSlackSelected())
                {
                    return;
                }
                if (this.slackMonitor.IsConnectionBroken())
                {
                    this.connectionStatus.bSlackConnectedNow = false;
                    this.slackMonitor.Reconnect();
                    return;
                }
                if (!MainConfigureForm.IsConnectedToInternet())
                {
                    this.slackWasOffline = true;
                }
                else if (this.slackWasOffline)
                {
                    this.slackNeedsReconnect = true;
                    this.slackWasOffline = false;
                }
                if (this.slackNeedsReconnect)
                {
                    this.slackNeedsReconnect = false;
                    this.connectionStatus.bSlackConnectedNow = false;
                    this.slackMonitor.Reconnect();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ShowDialog is modal, so this handler blocks until the window closes. A disposed window
        /// is recreated, and any exception is swallowed.
        /// </summary>
        void WhiteListedAppsClick(object sender, EventArgs args)
		{
			try
			{
				if (this.whiteListedAppsForm.IsDisposed)
				{
					this.whiteListedAppsForm = new FlowWhiteListedApps(this);
					this.whiteListedAppsForm.StartPosition = FormStartPosition.Manual;
					this.whiteListedAppsForm.Location = new Point(this.Location.X + (base.Width - this.whiteListedAppsForm.Width) / 2, this.Location.Y + (base.Height - this.whiteListedAppsForm.Height) / 2);
					this.whiteListedAppsForm.BringToFront();
					this.whiteListedAppsForm.ShowDialog();
				}
				else
				{
					if (this.whiteListedAppsForm == null)
					{
						this.whiteListedAppsForm = new FlowWhiteListedApps(this);
					}
					this.whiteListedAppsForm.StartPosition = FormStartPosition.Manual;
					this.whiteListedAppsForm.Location = new Point(this.Location.X + (base.Width - this.whiteListedAppsForm.Width) / 2, this.Location.Y + (base.Height - this.whiteListedAppsForm.Height) / 2);
					this.whiteListedAppsForm.BringToFront();
					this.whiteListedAppsForm.ShowDialog();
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
			if (this.statusLogForm.IsDisposed)
			{
				this.statusLogForm = new FlowStatusLogForm();
				this.statusLogForm.mainConfigureForm = this;
				this.statusLogForm.ShowDialog();
				return;
			}
			if (this.statusLogForm == null)
			{
				this.statusLogForm = new FlowStatusLogForm();
				this.statusLogForm.mainConfigureForm = this;
			}
			this.statusLogForm.ShowDialog();
		}

		/// <summary>
		/// The new model opens the setup page, the legacy model opens the app page, and any other
		/// model does nothing.
		/// </summary>
		void DeskSignSetupClick(object sender, EventArgs args)
		{
			if (this.deskSign.IsNewModel)
			{
				Process.Start(StringTable.DeskSignSetupUrl());
				return;
			}
			if (this.deskSign.IsLegacyModel)
			{
				Process.Start(StringTable.DeskSignAppUrl());
			}
		}

		/// <summary>
		/// Text is sent only when at least one device is attached. Otherwise a warning is shown and
		/// nothing is sent.
		/// </summary>
		void DeskSignSendClick(object sender, EventArgs args)
		{
			string text = this.deskSignTextBox.Text;
			if (this.deviceCount > 0)
			{
				this.deskSign.SendMessage(text);
				return;
			}
			MessageBox.Show(Localization.GetLocalizedString(StringTable.NoDeviceMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
		}

		void SupportLinkClick(object sender, EventArgs args)
		{
			Process.Start(StringTable.SupportPageUrl());
		}

		/// <summary>
		/// Send is enabled only while the box holds at least one character.
		/// </summary>
		void DeskSignTextChanged(object sender, EventArgs args)
		{
			if (this.deskSignTextBox.Text.Length > 0)
			{
				this.deskSignSendButton.Enabled = true;
				return;
			}
			this.deskSignSendButton.Enabled = false;
		}

		/// <summary>
		/// Only the new desk sign model has an app page here. The legacy model does nothing.
		/// </summary>
		void DeskSignAppClick(object sender, EventArgs args)
		{
			if (this.deskSign.IsNewModel)
			{
				Process.Start(StringTable.DeskSignAppUrl());
			}
		}

		void DeskSignGuideClick(object sender, EventArgs args)
		{
			if (this.deskSign.IsNewModel)
			{
				Process.Start(StringTable.DeskSignGuideUrl());
			}
		}

		void DeskSignTemplatesClick(object sender, EventArgs args)
		{
			if (this.deskSign.IsNewModel)
			{
				Process.Start(StringTable.DeskSignTemplatesUrl());
			}
		}
	}
}
