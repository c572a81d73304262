using System;
using System.Linq;
using System.Net.WebSockets;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace TalveVo
{
	public partial class TeamsServerApp
	{
		private void ResetMatchingDevices()
		{
			Log(StringTable.Instance.ResetStartMessage());

			// Only the first deviceCount entries of aoLorrenexDevices are visited; the array must
			// hold at least that many or indexing throws.
			for (int i = 0; i < mainConfigureForm.deviceCount; i++)
			{
				// Contains is ordinal and case-sensitive.
				if (mainConfigureForm.aoLorrenexDevices[i].deviceName.Contains(StringTable.Instance.DeviceNameFilter()))
				{
					mainConfigureForm.aoLorrenexDevices[i].ResetDevice();
				}
			}

			Log(StringTable.Instance.ResetEndMessage());
		}
	}
}
