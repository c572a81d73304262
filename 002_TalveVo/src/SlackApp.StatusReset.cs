namespace TalveVo
{
    public partial class SlackApp
    {
        internal void SetDisconnectedState()
            {
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
                mainConfigureForm.slackButton1.Enabled = false;
                statusGrid.Enabled = false;
                settingsGrid.Enabled = false;
                mainConfigureForm.slackButton2.Enabled = false;
                mainConfigureForm.slackAppliedCaption.Enabled = false;
                // isLoggedIn is cleared before PrepareDevices runs, so that call sees the disconnected value.
                isLoggedIn = false;
                PrepareDevices();
            }

        internal void RefreshDevices()
        {
            UpdateBlynclightPresence();
            UpdateBlynclightButton();
        }

        internal void ClearStatusAndRefresh()
                {
                    presenceStatus = a.eg.뼆뼆();
                    뽒뽖 = a.eg.뼆뼆();
                    hasPriority = false;
                    UpdateBlynclightPresence();
                    PrepareDevices();
                }

        internal void ClearStatusAndNotify()
                    {
                        presenceStatus = a.eg.뼆뼆();
                        뽒뽖 = a.eg.뼆뼆();
                        hasPriority = false;
                        UpdateDevices();
                    }

        internal void ClearStatusCopyAndRefresh()
                    {
                        presenceStatus = a.eg.뼆뼆();
                        // Both fields end up holding the same object, so unlike the sibling
                        // methods only one call to 뼆뼆 is made.
                        뽒뽖 = presenceStatus;
                        hasPriority = false;
                        UpdateBlynclightPresence();
                        PrepareDevices();
                    }

        internal void ClearStatusAndSignal()
                {
                    presenceStatus = a.eg.뼆뼆();
                    뽒뽖 = a.eg.뼆뼆();
                    hasPriority = false;
                    UpdateDevices();
                }

        internal void UpdateBlynclightButton() => PrepareDevices();

        internal void UpdateBlynclightPresence()
                {
                    // update Lorrenex Blynclight Application with new status
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        // search through the devices and find the ones with the configured email
                        if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                        {
                            // The flag is set before WaitForBlinkThread runs, and pulseStopped before WaitForPulsateThread, so each call sees
                            // its flag already raised.
                            mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                            mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                        }
                    }
                }

        internal void SignalDevices()
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        // Matching uses Contains, so any light whose activeClients includes the signed-in
                        // address as a substring is signalled; lights with an empty or null activeClients are
                        // skipped.
                        if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                        {
                            // Each matching light's event handle is only set here; the light's own
                            // state fields are left untouched, unlike the presence update which
                            // sets two flags and calls two methods.
                            mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                        }
                    }
            }

        }
    }
