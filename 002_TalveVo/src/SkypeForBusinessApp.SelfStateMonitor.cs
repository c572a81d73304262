/*
 * Keeps this app's own status fields (mSfBStatus, mSfBOldStatus, mSfBInMeeting and the
 * availability value) and pushes them to the devices on the configure form. The refresh methods
 * reload the status string from Manager.SFBSettings.GetFromRegistry() before they call
 * TransferPhoneBook, UpdateStatus or SelfStateMonitorHandler. Devices are picked by whether their
 * mPlatformSource contains the string from GetLyncFile().
 */
using System;

using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model.Extensibility;

using Microsoft.Lync.Model.Group;
using System.Windows.Forms;
using System.Linq;

namespace TalveVo
{
	public partial class SkypeForBusinessApp 
	{
		public MainConfigureForm mainConfigureForm;
		/// <summary>
		/// Checked by RestartSelfStateMonitor before it runs the handler, and cleared by EndSfb.
		/// </summary>
		internal bool _SelfStateMonitorRunning = false;
		private ContactAvailability mSfBAvailability = new ContactAvailability();

		internal bool mSfBInMeeting = false;

		private DataGridView dgvColorStatus;
		private DataGridView dgvColorStatusIdle;
		/// <summary>
		/// True only while RestartSelfStateMonitor runs SelfStateMonitorHandler, and false again
		/// once it returns.
		/// </summary>
		private bool mSelfStateCheckActive;
		String mSfBOldStatus;
		internal String mSfBStatus;
		
		internal void EndSfb()
		{
			mainConfigureForm.login.Enabled = false;
			mainConfigureForm.sfbLogoutButton.Enabled = false;

			dgvColorStatus.Enabled = false;
			dgvColorStatusIdle.Enabled = false;

			mainConfigureForm.keystrokeDisabled.Enabled = false;
			mainConfigureForm.keystrokeEnabled.Enabled = false;

			// Cleared before UpdateStatus runs, and the timer is stopped only after that.
			_SelfStateMonitorRunning = false;

			UpdateStatus();

			mainConfigureForm.sfbMonitorWowStartTimer.Stop();
		}

		internal void OnSfbStarted()
		{
			TransferPhoneBook();
			TransferStatusColor();
		}

		internal void OnSfbSignedIn()
		{
			TransferPhoneBook();
			TransferStatusColor();
		}

		internal void SetSfbOffline()
		{
			mSfBAvailability = ContactAvailability.Offline;
			mSfBStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBInMeeting = false;
			// Old and new status are made equal here, as in the other refresh methods.
			mSfBOldStatus = mSfBStatus;

			TransferPhoneBook();
			UpdateStatus();
		}

		internal void checkSfbStatusHandler()
		{
			mSfBStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBInMeeting = false;
			mSfBOldStatus = mSfBStatus;

			TransferPhoneBook();
			UpdateStatus();
		}

		internal void RestartSelfStateMonitor()
		{
			mSfBStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBOldStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBInMeeting = false;
			// Unlike ForceSelfStateCheck, which always resets and runs the handler, this runs it
			// only while the monitor flag is set.
			if (_SelfStateMonitorRunning)
			{
				ResetUsbAndWear();
				mSelfStateCheckActive = true;
				SelfStateMonitorHandler();
				mSelfStateCheckActive = false;
			}
		}

		internal void ForceSelfStateCheck()
		{
			mSfBStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBOldStatus = Manager.SFBSettings.GetFromRegistry();
			mSfBInMeeting = false;
			ResetUsbAndWear();
			SelfStateMonitorHandler();
		}

		internal void TransferStatusColor()
		{
			UpdateStatus();
		}

		internal void TransferPhoneBook()
		{
			// A device is picked only if its mPlatformSource is neither null nor empty and
			// contains the GetLyncFile() string, so devices with no source are skipped.
			for (Int32 i = 0; i < MainConfigureForm.MaxNumDevice; i++)
			{
				if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].mPlatformSource) && (mainConfigureForm.aoLorrenexDevices[i].mPlatformSource.Contains(Manager.SFBSettings.GetLyncFile())))
				{
					mainConfigureForm.aoLorrenexDevices[i].mRunning = true;
					mainConfigureForm.aoLorrenexDevices[i].PlatformRunningCmd();

					mainConfigureForm.aoLorrenexDevices[i].IsBusy = true;
					mainConfigureForm.aoLorrenexDevices[i].AllowColorUpdate ();

				}
			}
		}

		internal void SignalSpecialDataPacketChange()
		{
			for (Int32 i = 0; i < MainConfigureForm.MaxNumDevice; i++)
			{
				if (!String.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices [i].mPlatformSource) && (mainConfigureForm.aoLorrenexDevices [i].mPlatformSource.Contains (Manager.SFBSettings.GetLyncFile()))) {
					// Matching devices are only signalled through
					// HandleSpecialDataPacketChange.Set(), and none of their other fields are
					// changed here.
					mainConfigureForm.aoLorrenexDevices [i].HandleSpecialDataPacketChange.Set ();
				}
			}
		}
	}
}
