/*
 * Logs a message, then turns off the light on each listed device whose active clients include a
 * given value.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class CxcloudApp
	{
		private void UpdateMatchingDevices()
		{
			Log(a.eg.뽓뼝());
			// Only the first iNumberOfLorrenexDevices array entries are checked.
			for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()))
				{
					mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
				}
			}
		}
	}
}
