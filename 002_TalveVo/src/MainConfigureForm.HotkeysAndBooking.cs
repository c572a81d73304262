/*
 * Runs four background threads that each block on a named Win32 event and, when it is signalled
 * while manualApp.bManualActive is true, pass one volume or mute action to
 * manualApp.VolKeyExecute. StartHotkeyWatchers and StopHotkeyWatchers create and tear down those
 * threads and events together. The hotkey page validates its four rows and writes them to
 * ConfigSettingsManual, and the booking page writes to EmsSettings; both writes happen while
 * mutexObject is held closed, and a successful hotkey save is followed by ReloadHotkeys so
 * hotKeyMonitor unloads and loads its hotkeys again. Device identification hands an index to a
 * worker thread through identifyDeviceIndex, which lights the device and then restores it. The
 * remaining handlers open helper forms centered on this form, run a ping check or open the support
 * page.
 */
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
		/// Loop shared by all four watchers: sleep a second, block on this watcher's event only if
		/// manual mode is active, and when released act only if the running flag is still set.
		/// StopHotkeyWatchers clears the flag before signalling, so the wake-up it causes ends the
		/// loop without sending a key action. Any exception, including one from VolKeyExecute, ends
		/// the thread silently.
		/// </summary>
		void HotkeyWatcher1()
		{
			try
			{
				while (this.hotkeyWatcher1Running)
				{
					// The sleep also paces polling of bManualActive: while manual mode is off the
					// thread never touches its event and rechecks once per second.
					Thread.Sleep(1000);
					// Manual mode is checked only before waiting; once a thread is blocked it
					// stays blocked until signalled, even if bManualActive turns false meanwhile.
					if (manualApp.bManualActive)
					{
						// uint.MaxValue is INFINITE, so the thread stays here until the event is
						// signalled; the event is auto-reset, so each SetEvent releases one wait
						// and clears itself.
						NativeMethods.WaitForSingleObject(this.hotkeyEvent1, uint.MaxValue);
						if (this.hotkeyWatcher1Running)
						{
							this.manualApp.VolKeyExecute(HotKeyMonitor.mic_mute_toggle);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, driven by hotkeyEvent2 and sending the vol_up action.
		/// </summary>
		void HotkeyWatcher2()
		{
			try
			{
				while (this.hotkeyWatcher2Running)
				{
					Thread.Sleep(1000);
					if (manualApp.bManualActive)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent2, uint.MaxValue);
						if (this.hotkeyWatcher2Running)
						{
							this.manualApp.VolKeyExecute(HotKeyMonitor.vol_up);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, driven by hotkeyEvent3 and sending the vol_down action.
		/// </summary>
		void HotkeyWatcher3()
		{
			try
			{
				while (this.hotkeyWatcher3Running)
				{
					Thread.Sleep(1000);
					if (manualApp.bManualActive)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent3, uint.MaxValue);
						if (this.hotkeyWatcher3Running)
						{
							this.manualApp.VolKeyExecute(HotKeyMonitor.vol_down);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same loop as HotkeyWatcher1, driven by hotkeyEvent4 and sending the mute action.
		/// </summary>
		void HotkeyWatcher4()
		{
			try
			{
				while (this.hotkeyWatcher4Running)
				{
					Thread.Sleep(1000);
					if (manualApp.bManualActive)
					{
						NativeMethods.WaitForSingleObject(this.hotkeyEvent4, uint.MaxValue);
						if (this.hotkeyWatcher4Running)
						{
							this.manualApp.VolKeyExecute(HotKeyMonitor.mute);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The four threads are started first and the events created afterwards; a watcher reads
		/// its event handle only after its first one-second sleep and only when manual mode is
		/// active. An exception from thread or event creation is swallowed, leaving any threads and
		/// events made before it in place.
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
				// CreateEvent arguments: no security attributes, auto-reset (bManualReset false),
				// initially unsignalled, and a name from StringTable, so another process that
				// opens the same name can signal it.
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
		/// Each watcher is stopped only if its event handle is non-zero. The order per watcher
		/// matters: the running flag is cleared, then SetEvent wakes a thread blocked in
		/// WaitForSingleObject so it sees the cleared flag and exits, and only then is the handle
		/// closed. A watcher that is sleeping rather than waiting exits at its next flag check.
		/// </summary>
		internal void StopHotkeyWatchers()
		{
			try
			{
				if (this.hotkeyEvent1 != IntPtr.Zero)
				{
					this.hotkeyWatcher1Running = false;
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
		/// Checks only the first character, as an ordinal range, so uppercase A to Z pass and
		/// anything else is rejected; for example 'a' is 0x61, above 'Z' at 0x5A, and '7' is below
		/// 'A'. A rejected value is replaced by StringTable.ClearedHotkeyChar(), and that
		/// assignment raises TextChanged again, so the replacement text goes through this same
		/// check.
		/// </summary>
		void Hotkey1CharTextChanged(object sender, EventArgs args)
		{
			if (this.textBoxHotKey1.TextLength > 0)
			{
				char[] array = this.textBoxHotKey1.Text.ToCharArray();
				if (array[0] < 'A' || array[0] > 'Z')
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.InvalidHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					this.textBoxHotKey1.Text = StringTable.ClearedHotkeyChar();
				}
			}
		}

		/// <summary>
		/// Same first-character check as Hotkey1CharTextChanged, applied to textBoxHotKey2.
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
		/// Same first-character check as Hotkey1CharTextChanged, applied to textBoxHotKey3.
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
		/// Same first-character check as Hotkey1CharTextChanged, applied to textBoxHotKey4.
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
		/// Validation runs in three passes and returns at the first failure, before anything is
		/// written: every enabled row must have a name, light and key; non-empty names must be
		/// distinct ignoring case; non-empty key characters must be distinct ignoring case. Only
		/// after all passes succeed are the four rows saved and hotKeyMonitor reloaded.
		/// </summary>
		void SaveHotkeysButtonClick(object sender, EventArgs args)
		{
			// Disabled rows skip the required-field check, so a disabled row may be partly or
			// fully blank.
			if (this.hotkey1EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey1NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey1LightComboBox.Text) || string.IsNullOrEmpty(this.textBoxHotKey1.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey2EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey2NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey2LightComboBox.Text) || string.IsNullOrEmpty(this.textBoxHotKey2.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey3EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey3NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey3LightComboBox.Text) || string.IsNullOrEmpty(this.textBoxHotKey3.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (this.hotkey4EnabledCheckBox.Checked)
			{
				if (string.IsNullOrEmpty(this.hotkey4NameTextBox.Text) || string.IsNullOrEmpty(this.hotkey4LightComboBox.Text) || string.IsNullOrEmpty(this.textBoxHotKey4.Text))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.HotkeyFieldsMissingMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// Comparison uses ToLower with the current culture, so 'Call' and 'call' both become
			// 'call' and count as duplicates. Each name is tested only if non-empty, so two blank
			// rows do not collide, and a non-empty name never equals a blank one.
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
			// Key characters are compared the same way as names and without regard to the Enabled
			// boxes, so two rows using the same letter are rejected even if one of them is
			// disabled.
			if (!string.IsNullOrEmpty(this.textBoxHotKey1.Text))
			{
				if (this.textBoxHotKey1.Text.ToLower().Equals(this.textBoxHotKey2.Text.ToLower()) || this.textBoxHotKey1.Text.ToLower().Equals(this.textBoxHotKey3.Text.ToLower()) || this.textBoxHotKey1.Text.ToLower().Equals(this.textBoxHotKey4.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.textBoxHotKey2.Text))
			{
				if (this.textBoxHotKey2.Text.ToLower().Equals(this.textBoxHotKey3.Text.ToLower()) || this.textBoxHotKey2.Text.ToLower().Equals(this.textBoxHotKey4.Text.ToLower()) || this.textBoxHotKey2.Text.ToLower().Equals(this.textBoxHotKey1.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.textBoxHotKey3.Text))
			{
				if (this.textBoxHotKey3.Text.ToLower().Equals(this.textBoxHotKey4.Text.ToLower()) || this.textBoxHotKey3.Text.ToLower().Equals(this.textBoxHotKey1.Text.ToLower()) || this.textBoxHotKey3.Text.ToLower().Equals(this.textBoxHotKey2.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
			if (!string.IsNullOrEmpty(this.textBoxHotKey4.Text))
			{
				if (this.textBoxHotKey4.Text.ToLower().Equals(this.textBoxHotKey1.Text.ToLower()) || this.textBoxHotKey4.Text.ToLower().Equals(this.textBoxHotKey2.Text.ToLower()) || this.textBoxHotKey4.Text.ToLower().Equals(this.textBoxHotKey3.Text.ToLower()))
				{
					MessageBox.Show(Localization.GetLocalizedString(StringTable.DuplicateHotkeyCharMessage()), Localization.GetLocalizedString(StringTable.MessageBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}

			// settingsLock serves as a gate. WaitOne waits until it is signalled, Reset closes it
			// while the settings are written, and Set reopens it after Save. Set runs in a finally
			// block, so an exception between Reset and Set does not leave other savers blocked.
			this.mutexObject.WaitOne();
			this.mutexObject.Reset();
			try
			{

			// All four rows are written, including disabled ones, so a disabled row's name, light
			// and key are still saved alongside its Enabled flag.
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Name = this.hotkey1NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Name = this.hotkey2NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Name = this.hotkey3NameTextBox.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Name = this.hotkey4NameTextBox.Text;

			// The light is stored as the string returned by
			// Localization.GetEnUsStringFromLocalizedString for the displayed text, rather than
			// the localized combo text itself.
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey1LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey2LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey3LightComboBox.Text);
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Light = Localization.GetEnUsStringFromLocalizedString(this.hotkey4LightComboBox.Text);

			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Char = this.textBoxHotKey1.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Char = this.textBoxHotKey2.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Char = this.textBoxHotKey3.Text;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Char = this.textBoxHotKey4.Text;

			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Enabled = this.hotkey1EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey2_Enabled = this.hotkey2EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey3_Enabled = this.hotkey3EnabledCheckBox.Checked;
			TalveVo.Properties.ConfigSettingsManual.Default.Hotkey4_Enabled = this.hotkey4EnabledCheckBox.Checked;

			// If Save throws, the finally block still reopens the gate, but the exception then
			// propagates and ReloadHotkeys below is not reached.
			TalveVo.Properties.ConfigSettingsManual.Default.Save();
			}
			finally
			{
			this.mutexObject.Set();
			}

			// Runs only after Save has returned and the gate has been reopened.
			this.ReloadHotkeys();
		}

		/// <summary>
		/// UnloadHotKeys is called before LoadHotKeys on hotKeyMonitor. Any exception from either
		/// call is swallowed, so a failed reload is not reported to the caller.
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
		/// A disposed form, such as one the user has closed, is replaced by a new instance linked
		/// back through mainConfigureForm; a live form is reused. The Location centers it over this
		/// form: with this form at X 100 and 800 wide and the child 400 wide, X is 100 + (800 -
		/// 400) / 2 = 300, and Y is worked out the same way from heights.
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
			// Location is assigned after Show, which moves the already visible window to the
			// centered position.
			this.broadViewHotKeysForm.Show();
			this.broadViewHotKeysForm.StartPosition = FormStartPosition.Manual;
			this.broadViewHotKeysForm.Location = new Point(this.Location.X + (base.Width - this.broadViewHotKeysForm.Width) / 2, this.Location.Y + (base.Height - this.broadViewHotKeysForm.Height) / 2);
			this.broadViewHotKeysForm.BringToFront();
		}

		/// <summary>
		/// int.Parse is called here only to validate: a FormatException for text such as 'abc', or
		/// an OverflowException for a value beyond the Int32 range, shows the message and stops
		/// before saving. Negative numbers such as '-3' pass.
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
		/// Internal and callable apart from the button handler, so it parses the text again and
		/// falls back to 0 when it is not a valid integer instead of reporting it. The parse, the
		/// three assignments and Save all happen inside the closed gate.
		/// </summary>
		internal void SaveBookingSettings()
		{
			this.mutexObject.WaitOne();
			this.mutexObject.Reset();
			try
			{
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
			}
			finally
			{
			this.mutexObject.Set();
			}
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
			// Any non-negative index, including an extra entry that is not the no-device item, is
			// stored as emsApp.nSelectedDeviceIndex; for example, with two devices, index 2 with
			// any other text shows the button and stores 2.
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
        /// Marks the device as identifying and turns its light off on the calling thread, then
        /// starts IdentifyDeviceThread. identifyDeviceIndex is the only value passed to the thread,
        /// and the thread reads the field on every step rather than keeping a copy, so a later call
        /// changes which device the running thread addresses.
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
                // Types 1 and 2 are blinked by this loop: lightOff is set and WaitForBlinkThread
                // is called before the color changes, then four cycles of 330 ms on and 330 ms off
                // take about 2.64 s.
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
                    // Other device types get the identify color, flash speed 3 and
                    // StartLightFlash, and the thread waits 2600 ms before cleanup turns the light
                    // off.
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
        /// Sends one ICMP echo to the host from StringTable.PingHost() with a 2000 ms timeout and
        /// returns true only for IPStatus.Success. Send is synchronous, so the caller blocks until
        /// a reply or the timeout; any exception, such as a PingException when the host cannot be
        /// resolved, yields false.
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
        /// ShowDialog is modal, so this handler does not return until the whitelist form closes. A
        /// disposed instance is replaced by a new one built with this form as its argument;
        /// otherwise the existing one is reused. Both paths use the same centering formula as
        /// BroadViewHotKeysLinkClicked, and any exception is swallowed.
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
		/// Shows the status log modally, replacing a disposed instance with a new one whose
		/// mainForm points back here. Unlike WhiteListedAppsClick, no position is set and
		/// exceptions are not caught.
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

		/// <summary>
		/// Passes the string from StringTable.SupportPageUrl() straight to Process.Start; an
		/// exception from it is not caught here and reaches the event dispatch.
		/// </summary>
		void SupportLinkClick(object sender, EventArgs args)
		{
			Process.Start(StringTable.SupportPageUrl());
		}
	}
}
