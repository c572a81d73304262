using System;
using System.Windows.Forms;

namespace TalveVo
{
	public partial class CxcloudApp
	{
		private void UpdateMatchingDevices()
		{
			// Runs once, before any device is touched.
			뻽(a.eg.뽓뼝());
			for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
			{
				// Devices not containing the value are skipped and left as they are.
				if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽅()))
				{
					mainConfigureForm.aoLorrenexDevices[i].뻶();
				}
			}
		}
	}
}
