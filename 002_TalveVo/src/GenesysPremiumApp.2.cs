namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Chooses the status each attached device shows, then the status held by the status
        /// display. Devices are steered by tags found in their own names. The display looks at
        /// every enabled app and ignores device names. When isConnected is false, nothing is
        /// written to any device or to the display's Status.
        /// </summary>
        internal void UpdateDeviceStatus()
        {
            // The bound is DeviceCount, not the array length, so DeviceCount must not exceed the
            // number of entries in aoLorrenexDevices or indexing throws IndexOutOfRangeException.
            // With DeviceCount at zero, no device is touched and only the display part below runs.
            for (int i = 0; i < mainConfigureForm.DeviceCount; i++)
            {
                // The exact match has to be tested before the Contains branches. A name equal to
                // the tag also contains it, so moving this test lower would send such devices into
                // the app fallback chains. A device named exactly with the tag always shows this
                // app's own status, in either mode, even when that status is the reserved one. A
                // null DeviceName throws here. Devices whose name lacks the tag match no branch
                // and keep what they showed before.
                if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Equals(Strings.GenesysTag())) && isConnected)
                {
                    // StatusChanged is raised on every path that writes a status, even when the
                    // value equals the last one written. It records that a write happened, not
                    // that the shown status differs.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetStatus(currentStatus);
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.GenesysTag())) && isConnected &&
                    callOnlyMode)
                {
                    // Call-only mode. This app's own status wins while it is on a call. Otherwise
                    // the status comes from the first app, in order App01 to App20, whose tag
                    // appears in the device name and which is enabled and on a call. Busy apps are
                    // never considered in this mode. The reserved status is not excluded here,
                    // unlike in the other mode.
                    if (isOnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetStatus(currentStatus);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App01Tag())) &&
                        (mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsOnCall))
                    {
                        // Tag tests use Contains, an ordinal, case-sensitive substring test, so a
                        // device name lists the apps that device follows. A tag whose text occurs
                        // inside another tag would match as well. Example: a name holds the
                        // Genesys tag plus the App03 and App07 tags, this app is off a call, and
                        // App03 and App07 are both enabled and on a call. The device shows App03's
                        // status because App03 is tested first.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.App01.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App02Tag())) &&
                        (mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.App02.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App03Tag())) &&
                        (mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.App03.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App04Tag())) &&
                        (mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.App04.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App05Tag())) &&
                        (mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.App05.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App06Tag())) &&
                        (mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.App06.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App07Tag())) &&
                        (mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.App07.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App08Tag())) &&
                        (mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.App08.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App09Tag())) &&
                        (mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.App09.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App10Tag())) &&
                        (mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App11Tag())) &&
                        (mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App12Tag())) &&
                        (mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App13Tag())) &&
                        (mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App14Tag())) &&
                        (mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App15Tag())) &&
                        (mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App16Tag())) &&
                        (mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App17Tag())) &&
                        (mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App18Tag())) &&
                        (mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App19Tag())) &&
                        (mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App20Tag())) &&
                        (mainConfigureForm.App20.IsEnabled) && (mainConfigureForm.App20.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.App20.Status);
                    }
                    else
                    {
                        // No followed app is on a call, so the device falls back to this app's own
                        // status, whatever it is.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetStatus(currentStatus);
                    }
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.GenesysTag())) && isConnected && (!callOnlyMode) &&
                    (!currentStatus.Equals(Strings.ReservedStatus())))
                {
                    // Outside call-only mode, this whole branch is skipped while this app reports
                    // the reserved status. Such devices are not written in this pass and keep
                    // their previous status. Otherwise the order is: this app on a call, then any
                    // followed app on a call (App01 to App20), then any followed app busy, then
                    // this app's own status.
                    if (isOnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetStatus(currentStatus);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App01Tag())) &&
                        (mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.App01.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App02Tag())) &&
                        (mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.App02.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App03Tag())) &&
                        (mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.App03.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App04Tag())) &&
                        (mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.App04.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App05Tag())) &&
                        (mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.App05.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App06Tag())) &&
                        (mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.App06.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App07Tag())) &&
                        (mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.App07.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App08Tag())) &&
                        (mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.App08.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App09Tag())) &&
                        (mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.App09.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App10Tag())) &&
                        (mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App11Tag())) &&
                        (mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App12Tag())) &&
                        (mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App13Tag())) &&
                        (mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App14Tag())) &&
                        (mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App15Tag())) &&
                        (mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App16Tag())) &&
                        (mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App17Tag())) &&
                        (mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App18Tag())) &&
                        (mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App19Tag())) &&
                        (mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App20Tag())) &&
                        (mainConfigureForm.App20.IsEnabled) && (mainConfigureForm.App20.IsOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp20Status(mainConfigureForm.App20.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App01Tag())) &&
                        (mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsBusy))
                    {
                        // The busy tier is reached only when no followed app is on a call, so a
                        // call on any followed app outranks busy on any other, whatever their list
                        // order. Example: App05 is enabled and on a call, App01 is enabled and
                        // busy, and both tags are in the name. The device shows App05's status.
                        // Within this tier, the first busy app in list order wins.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp01Status(mainConfigureForm.App01.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App02Tag())) &&
                        (mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp02Status(mainConfigureForm.App02.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App03Tag())) &&
                        (mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp03Status(mainConfigureForm.App03.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App04Tag())) &&
                        (mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp04Status(mainConfigureForm.App04.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App05Tag())) &&
                        (mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp05Status(mainConfigureForm.App05.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App06Tag())) &&
                        (mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp06Status(mainConfigureForm.App06.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App07Tag())) &&
                        (mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp07Status(mainConfigureForm.App07.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App08Tag())) &&
                        (mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp08Status(mainConfigureForm.App08.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App09Tag())) &&
                        (mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp09Status(mainConfigureForm.App09.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App10Tag())) &&
                        (mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp10Status(mainConfigureForm.App10.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App11Tag())) &&
                        (mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp11Status(mainConfigureForm.App11.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App12Tag())) &&
                        (mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp12Status(mainConfigureForm.App12.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App13Tag())) &&
                        (mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp13Status(mainConfigureForm.App13.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App14Tag())) &&
                        (mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp14Status(mainConfigureForm.App14.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App15Tag())) &&
                        (mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp15Status(mainConfigureForm.App15.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App16Tag())) &&
                        (mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp16Status(mainConfigureForm.App16.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App17Tag())) &&
                        (mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp17Status(mainConfigureForm.App17.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App18Tag())) &&
                        (mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp18Status(mainConfigureForm.App18.Status);
                    }
                    else if ((mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(Strings.App19Tag())) &&
                        (mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetApp19Status(mainConfigureForm.App19.Status);
                    }
                    else
                    {
                        // Neither this app nor any followed app is on a call or busy, so the
                        // device shows this app's own status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetStatus(currentStatus);
                    }
                }
            }
            // The display part picks one status for the whole machine, so it tests apps without
            // looking at any device tag. Its priority order is its own: App01, App02, App19,
            // App20, App15, App16, App17, App03 to App14, App21, then App18. Reordering the device
            // chains above does not change this order, or the reverse. Example: App03 and App19
            // are both enabled and on a call. The display shows App19's status, while a device
            // following both shows App03's. App21 is tested only for the display.
            if ((isConnected) && (callOnlyMode))
            {
                // This app being on a call takes the display first in both modes.
                if (isOnCall)
                {
                    mainConfigureForm.StatusDisplay.Status = currentStatus;
                }
                else if ((mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App01.Status;
                }
                else if ((mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App02.Status;
                }
                else if ((mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App19.Status;
                }
                else if ((mainConfigureForm.App20.IsEnabled) && (mainConfigureForm.App20.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App20.Status;
                }
                else if ((mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App15.Status;
                }
                else if ((mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App16.Status;
                }
                else if ((mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App17.Status;
                }
                else if ((mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App03.Status;
                }
                else if ((mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App04.Status;
                }
                else if ((mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App05.Status;
                }
                else if ((mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App06.Status;
                }
                else if ((mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App07.Status;
                }
                else if ((mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App08.Status;
                }
                else if ((mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App09.Status;
                }
                else if ((mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App10.Status;
                }
                else if ((mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App11.Status;
                }
                else if ((mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App12.Status;
                }
                else if ((mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App13.Status;
                }
                else if ((mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App14.Status;
                }
                else if ((mainConfigureForm.App21.IsEnabled) && (mainConfigureForm.App21.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App21.Status;
                }
                else if ((mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App18.Status;
                }
                else
                {
                    // In call-only mode, when no enabled app is on a call, the display keeps this
                    // app's own status, including the reserved status.
                    mainConfigureForm.StatusDisplay.Status = currentStatus;
                }
            }
            else if ((isConnected) && (!callOnlyMode) && (!currentStatus.Equals(Strings.ReservedStatus())))
            {
                // This branch mirrors the device branch. It is skipped entirely while this app
                // reports the reserved status outside call-only mode, and the display's Status is
                // then left as it was. currentStatus must not be null when connected outside
                // call-only mode, because Equals is called on it. Calls on enabled apps are tested
                // first in the display order, then busy in the same order.
                if (isOnCall)
                {
                    mainConfigureForm.StatusDisplay.Status = currentStatus;
                }
                else if ((mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App01.Status;
                }
                else if ((mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App02.Status;
                }
                else if ((mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App19.Status;
                }
                else if ((mainConfigureForm.App20.IsEnabled) && (mainConfigureForm.App20.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App20.Status;
                }
                else if ((mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App15.Status;
                }
                else if ((mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App16.Status;
                }
                else if ((mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App17.Status;
                }
                else if ((mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App03.Status;
                }
                else if ((mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App04.Status;
                }
                else if ((mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App05.Status;
                }
                else if ((mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App06.Status;
                }
                else if ((mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App07.Status;
                }
                else if ((mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App08.Status;
                }
                else if ((mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App09.Status;
                }
                else if ((mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App10.Status;
                }
                else if ((mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App11.Status;
                }
                else if ((mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App12.Status;
                }
                else if ((mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App13.Status;
                }
                else if ((mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App14.Status;
                }
                else if ((mainConfigureForm.App21.IsEnabled) && (mainConfigureForm.App21.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App21.Status;
                }
                else if ((mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsOnCall))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App18.Status;
                }
                else if ((mainConfigureForm.App01.IsEnabled) && (mainConfigureForm.App01.IsBusy))
                {
                    // The display's busy tier is reached only when no enabled app is on a call. It
                    // uses the same app order as the call tier above.
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App01.Status;
                }
                else if ((mainConfigureForm.App02.IsEnabled) && (mainConfigureForm.App02.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App02.Status;
                }
                else if ((mainConfigureForm.App19.IsEnabled) && (mainConfigureForm.App19.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App19.Status;
                }
                else if ((mainConfigureForm.App20.IsEnabled) && (mainConfigureForm.App20.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App20.Status;
                }
                else if ((mainConfigureForm.App15.IsEnabled) && (mainConfigureForm.App15.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App15.Status;
                }
                else if ((mainConfigureForm.App16.IsEnabled) && (mainConfigureForm.App16.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App16.Status;
                }
                else if ((mainConfigureForm.App17.IsEnabled) && (mainConfigureForm.App17.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App17.Status;
                }
                else if ((mainConfigureForm.App03.IsEnabled) && (mainConfigureForm.App03.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App03.Status;
                }
                else if ((mainConfigureForm.App04.IsEnabled) && (mainConfigureForm.App04.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App04.Status;
                }
                else if ((mainConfigureForm.App05.IsEnabled) && (mainConfigureForm.App05.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App05.Status;
                }
                else if ((mainConfigureForm.App06.IsEnabled) && (mainConfigureForm.App06.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App06.Status;
                }
                else if ((mainConfigureForm.App07.IsEnabled) && (mainConfigureForm.App07.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App07.Status;
                }
                else if ((mainConfigureForm.App08.IsEnabled) && (mainConfigureForm.App08.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App08.Status;
                }
                else if ((mainConfigureForm.App09.IsEnabled) && (mainConfigureForm.App09.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App09.Status;
                }
                else if ((mainConfigureForm.App10.IsEnabled) && (mainConfigureForm.App10.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App10.Status;
                }
                else if ((mainConfigureForm.App11.IsEnabled) && (mainConfigureForm.App11.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App11.Status;
                }
                else if ((mainConfigureForm.App12.IsEnabled) && (mainConfigureForm.App12.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App12.Status;
                }
                else if ((mainConfigureForm.App13.IsEnabled) && (mainConfigureForm.App13.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App13.Status;
                }
                else if ((mainConfigureForm.App14.IsEnabled) && (mainConfigureForm.App14.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App14.Status;
                }
                else if ((mainConfigureForm.App21.IsEnabled) && (mainConfigureForm.App21.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App21.Status;
                }
                else if ((mainConfigureForm.App18.IsEnabled) && (mainConfigureForm.App18.IsBusy))
                {
                    mainConfigureForm.StatusDisplay.Status = mainConfigureForm.App18.Status;
                }
                else
                {
                    // No enabled app is on a call or busy, so the display shows this app's own
                    // status.
                    mainConfigureForm.StatusDisplay.Status = currentStatus;
                }
            }
            // Status is assigned above whether or not the display is enabled; only the call to
            // Update depends on IsEnabled. Update is also called when nothing was assigned in this
            // pass, either while disconnected or while reserved outside call-only mode.
            if (mainConfigureForm.StatusDisplay.IsEnabled)
            {
                mainConfigureForm.StatusDisplay.Update();
            }
        }
    }
}
