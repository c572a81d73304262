namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Chooses the status each attached device shows. Devices are steered by the tags in their
        /// list of apps (activeClients). When isEnabled is false, nothing is written to any
        /// device.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // The bound is iNumberOfLorrenexDevices, not the array length, so it must not exceed the
            // number of entries in aoLorrenexDevices or indexing throws IndexOutOfRangeException.
            // With it at zero, no device is touched.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // The exact match has to be tested before the Contains branches. A name equal to
                // the tag also contains it, so moving this test lower would send such devices into
                // the app fallback chains. A device named exactly with the tag always shows this
                // app's own status, in either mode, even when that status is the reserved one. A
                // null activeClients throws here. Devices whose name lacks the tag match no branch
                // and keep what they showed before.
                if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뼆뻽())) && isEnabled)
                {
                    // StatusChanged is raised on every path that writes a status, even when the
                    // value equals the last one written. It records that a write happened, not
                    // that the shown status differs.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(currentLightStatus);
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽())) && isEnabled &&
                    callOnlyMode)
                {
                    // Call-only mode. This app's own status wins while it is on a call. Busy apps
                    // are never considered in this mode. The reserved status is not excluded here,
                    // unlike in the other mode.
                    if (hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(currentLightStatus);
                    }
                    else
                    {
                        // No followed app is on a call, so the device falls back to this app's own
                        // status, whatever it is.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(currentLightStatus);
                    }
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽())) && isEnabled && (!callOnlyMode) &&
                    (!currentLightStatus.Equals(a.eg.뼆뼆())))
                {
                    // Outside call-only mode, this whole branch is skipped while this app reports
                    // the reserved status. Such devices are not written in this pass and keep
                    // their previous status. Otherwise the order is: this app on a call, then this
                    // app's own status.
                    if (hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(currentLightStatus);
                    }
                    else
                    {
                        // Neither this app nor any followed app is on a call or busy, so the
                        // device shows this app's own status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(currentLightStatus);
                    }
                }
            }
        }
    }
}
