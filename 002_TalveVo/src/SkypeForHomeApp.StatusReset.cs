/*
 * Shuts down the add-in and resets tracked status for a partial class. Shutdown stops the add-in
 * and its pipe host, disables the configuration controls, clears m_bEnabled and refreshes the
 * devices. The reset methods set currentStatus, previousStatus and hasPriority, then either stop
 * matching devices and refresh them, or call UpdateState(false) and ApplyPendingStatus.
 */
using BriaClientConnect;
using CommunicatorLib;
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class SkypeForHomeApp
	{
		internal void Shutdown()
		{
			// If StopAddin throws, StopPipeHost is skipped, but the error is only logged, so the
			// controls are still disabled.
			try
			{
				this.mainConfigureForm.skypeAddIn.StopAddin();
				this.mainConfigureForm.skypeAddIn.StopPipeHost();
			}
			catch (Exception e)
			{
				Console.WriteLine(a.eg.뻶뼆() + e.Message);
			}
			this.mainConfigureForm.뻿뻬.Stop();
			this.mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
			this.mainConfigureForm.sfhButton2.Enabled = false;
			this.m_GridViewMainConfig.Enabled = false;
			this.m_GridViewDevInfo.Enabled = false;
			this.mainConfigureForm.sfhButton3.Enabled = false;
			this.mainConfigureForm.sfhButton4.Enabled = false;
			this.m_bEnabled = false;
			this.RefreshActivityDevices();
		}

		internal void RefreshOnPresenceChange()
		{
			this.ResetSkypeDevices();
			this.UpdateStatus();
		}

		internal void RefreshOnActivityChange()
		{
			this.ResetSkypeDevices();
			this.UpdateStatus();
		}

		internal void ResetStatusWithActivity()
		{
			// Unlike ResetStatus, this also resets pendingStatus before the same device reset and
			// refresh.
			this.pendingStatus = a.eg.뽂뻼();
			this.currentStatus = a.eg.뼆뼆();
			this.hasPriority = false;
			// previousStatus is copied from currentStatus after currentStatus is reassigned, so both hold the same new value.
			this.previousStatus = this.currentStatus;
			this.ResetSkypeDevices();
			this.RefreshActivityDevices();
		}

		internal void ClearStatusAndNotify()
		{
			this.currentStatus = a.eg.뼆뼆();
			this.previousStatus = a.eg.뼆뼆();
			this.hasPriority = false;
			this.UpdateState(false);
			// pendingStatus is left untouched, so ApplyPendingStatus still works with whatever
			// value is pending.
			this.ApplyPendingStatus();
		}

		internal void ResetStatus()
		{
			this.currentStatus = a.eg.뼆뼆();
			this.hasPriority = false;
			this.previousStatus = this.currentStatus;
			this.ResetSkypeDevices();
			this.RefreshActivityDevices();
		}

		internal void ClearStatusOnSignOut()
		{
			this.currentStatus = a.eg.뼆뼆();
			this.previousStatus = a.eg.뼆뼆();
			this.hasPriority = false;
			this.UpdateState(false);
			// Same steps as ClearStatusAndNotify.
			this.ApplyPendingStatus();
		}

		internal void UpdateStatus()
		{
			this.RefreshActivityDevices();
		}

		internal void ResetSkypeDevices()
		{
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				// A null or empty activeClients skips the slot, so Contains is never called on
				// null.
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].activeClients) && this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
				{
					// Each flag is set before its matching wait, and both waits run one device at
					// a time, so the loop blocks until each device's blink and pulsate threads
					// return.
					this.mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
					this.mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
					this.mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
					this.mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
				}
			}
		}

		internal void SignalSkypeDevices()
		{
			for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
			{
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].activeClients) && this.mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
				{
					// Only signals the handle, unlike ResetSkypeDevices, which sets no flags and
					// waits for no threads.
					this.mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
				}
			}
		}
	}
}
