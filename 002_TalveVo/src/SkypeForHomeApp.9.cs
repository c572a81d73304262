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
			try
			{
				// Both add-in calls share one try, so if the first throws, the second is skipped;
				// either failure is only logged and shutdown still goes on.
				this.mainConfigureForm.skypeAddIn.뻽();
				this.mainConfigureForm.skypeAddIn.뽓();
			}
			catch (Exception e)
			{
				Console.WriteLine(a.eg.뻶뼆() + e.Message);
			}
			// This and the control disabling below run whatever the add-in calls did, so the form
			// always ends up idle.
			this.mainConfigureForm.뻿뻬.Stop();
			this.mainConfigureForm.뻵뽈.Enabled = false;
			this.mainConfigureForm.뻵뼂.Enabled = false;
			this.뽒뼪.Enabled = false;
			this.뽒뼼.Enabled = false;
			this.mainConfigureForm.뻵뻮.Enabled = false;
			this.mainConfigureForm.뻵뼕.Enabled = false;
			this.뽒뼾 = false;
			this.뻽();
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
			this.뽒뼉 = TalveVo.a.eg.뽂뻼();
			this.뽒뼚 = TalveVo.a.eg.뼆뼆();
			this.뽒뻢 = false;
			// 뽒뼸 is copied from 뽒뼚 after 뽒뼚 is reassigned, so both hold the same new value.
			this.뽒뼸 = this.뽒뼚;
			this.ResetSkypeDevices();
			this.뻽();
		}

		internal void ClearStatusAndNotify()
		{
			this.뽒뼚 = TalveVo.a.eg.뼆뼆();
			this.뽒뼸 = TalveVo.a.eg.뼆뼆();
			this.뽒뻢 = false;
			this.뼾(false);
			this.뼜();
		}

		internal void ResetStatus()
		{
			this.뽒뼚 = TalveVo.a.eg.뼆뼆();
			this.뽒뻢 = false;
			this.뽒뼸 = this.뽒뼚;
			this.ResetSkypeDevices();
			this.뻽();
		}

		internal void ClearStatusOnSignOut()
		{
			this.뽒뼚 = TalveVo.a.eg.뼆뼆();
			this.뽒뼸 = TalveVo.a.eg.뼆뼆();
			this.뽒뻢 = false;
			this.뼾(false);
			this.뼜();
		}

		internal void UpdateStatus()
		{
			this.뻽();
		}

		internal void ResetSkypeDevices()
		{
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
			{
				// A device is touched only when its field is non-empty and contains the matched
				// text; the null/empty check comes first so Contains is never called on null.
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && this.mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(TalveVo.a.eg.뻽뻮()))
				{
					// Each flag is set before its matching call, so that call sees the flag
					// already true.
					this.mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true;
					this.mainConfigureForm.aoLorrenexDevices[i].뻽();
					this.mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true;
					this.mainConfigureForm.aoLorrenexDevices[i].뽓();
				}
			}
		}

		internal void SignalSkypeDevices()
		{
			for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
			{
				if (!string.IsNullOrEmpty(this.mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && this.mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(TalveVo.a.eg.뻽뻮()))
				{
					// This only signals the device's wait handle; the device reacts on its own
					// side.
					this.mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set();
				}
			}
		}
	}
}
