/*
 * Logs that devices are loading, then starts listening on each configured device whose
 * capabilities include the in-call device key.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        private void LoadDevices()
        {
            Log("Loading devices");
            // DeviceCount bounds the loop, so aoLorrenexDevices needs at least that many entries.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                // Devices without this capability are skipped and never started here.
                if (mainConfigureForm.aoLorrenexDevices[i].DeviceCapabilities.Contains(StringResources.InCallDeviceKey()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].StartListening();
                }
            }
        }
    }
}
