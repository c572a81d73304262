/*
 * A hidden form that watches Windows device-change messages and keeps the main configure form in
 * step with attached Blync devices. On arrival it recounts devices through the controller on
 * mainConfigureForm, reports a connect if the count changed, and re-reads status while
 * disconnected. On removal it recounts, reports a disconnect, and resets the connection state if
 * no SIP id is returned. mainConfigureForm must be set before device messages arrive.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Resources;
using System.Threading;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using DeskSign;


namespace TalveVo
{
    public class LorrenexHotPlug : Form
    {
		private IntPtr deviceNotificationHandle = IntPtr.Zero;
		public MainConfigureForm mainConfigureForm;

		/// <summary>
		/// Device count from the last InitBlyncDevices call, compared with oldCount to detect
		/// change.
		/// </summary>
		internal int count;
		private int oldCount;
		/// <summary>
		/// Zero means not connected: arrival re-queries status only at zero, and removal resets it
		/// to zero.
		/// </summary>
		internal int is_device_connected;
		private int tempDeviceConnect;
		private bool blyncLogger;
		private IContainer components = null;

		public LorrenexHotPlug()
		{
			InitializeComponent();
			Disposed += LorrenexHotPlug_Disposed;
		}
		private void _logDebug(string s)
		{
			if (!blyncLogger) return;
			Logger.WriteToLog(s);
		}

		// Separate event handler for the Disposed event
		void LorrenexHotPlug_Disposed(object sender, EventArgs e)
		{
			// Zeroing the handle makes a repeat Disposed call skip unregistering.
			if (deviceNotificationHandle != IntPtr.Zero)
			{
				DeviceNotification.UnregisterDeviceNotification(deviceNotificationHandle);
				deviceNotificationHandle = IntPtr.Zero;
			}
		}
		protected override void WndProc(ref Message m)
		{
			// Every exception is swallowed, including a null mainConfigureForm, so failures leave
			// state unchanged.
			try
			{
				MainConfigureForm mcForm = this.mainConfigureForm;

				base.WndProc(ref m);

				if (m.Msg == DeviceNotification.WM_DEVICECHANGE)
				{
					switch ((int)m.WParam)
					{
						case DeviceNotification.DBT_DEVICEARRIVAL:
							{
								// Blocks the message thread one second before recounting.
								Thread.Sleep(1000);
								oldCount = count;
								// For example, a count going from 1 to 2 triggers
								// BlyncDeviceConnect, while an unchanged count does not.
								count = mcForm.blynclightController.InitBlyncDevices();
								if (oldCount != count)
									mcForm.BlyncDeviceConnect();
								tempDeviceConnect = is_device_connected;
								System.Console.WriteLine("istm:" + is_device_connected.ToString());
								if (is_device_connected == 0)
								{
									System.Console.WriteLine("istm:" + is_device_connected.ToString());
									System.Console.WriteLine("device arrival call ststus" );
									is_device_connected = mcForm.GetBlyncStatus();
									if (tempDeviceConnect != is_device_connected)
									{
										System.Console.WriteLine("device arrival call ststus changed" );
										mcForm.SetMyStatus();
									}
								}
							}
							break;

						case DeviceNotification.DBT_DEVICEREMOVECOMPLETE:
							{
								oldCount = count;
								count = mcForm.blynclightController.InitBlyncDevices();

								if (oldCount != count)
									mcForm.BlyncDeviceDisconnect();

								Thread.Sleep(1000);
								tempDeviceConnect = is_device_connected;
								ulong sipid = 0;
								bool blyncret = mcForm.BlyncGetMySelfSipURI(ref sipid);
								// A zero SIP id or a failed call counts as lost connection, so
								// both flags reset before reconnecting.
								if (sipid == 0 || blyncret == false)
								{
									System.Console.WriteLine("device removed call status" );
									is_device_connected = 0;
									mcForm.is_device_connectedtmp = 0;
									mcForm.BlyncClientConnect();
								}
							}
							break;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A 1x1 borderless, minimized form kept off the taskbar, so it stays out of view while
		/// still receiving window messages.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// LorrenexHotPlug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1, 1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LorrenexHotPlug";
			this.ShowInTaskbar = false;
			this.Text = "LorrenexHotPlug";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.ResumeLayout(false);

		}
	}
}
