/*
 * Sends a command, then applies every configured device whose name contains a filter string,
 * reading the devices from the shared configure form.
 */
using System;
using System.Windows.Forms;
using BriaClientConnect;


namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Must be set before UpdateMatchingDevices runs; it is read without a null check.
        /// </summary>
        public MainConfigureForm mainConfigureForm;

        private void UpdateMatchingDevices()
        {
            SendCommand(ProtectedStrings.Table.GetCommandText());

            // DeviceCount bounds the loop, so it must not exceed aoLorrenexDevices' length.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(ProtectedStrings.Table.GetDeviceNameFilter()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].Apply();
                }
            }




        }


    }
}
