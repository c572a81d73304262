namespace TalveVo
{
    public partial class SlackApp
    {
        internal void SetDisconnectedState()
            {
                mainConfigureForm.뽄뻮.Enabled = false;
                mainConfigureForm.뽄뻱.Enabled = false;
                뽒뼃.Enabled = false;
                뽒뼯.Enabled = false;
                mainConfigureForm.뽄뼴.Enabled = false;
                mainConfigureForm.뽄뼔.Enabled = false;
                // 뽒뼱 is cleared before 뻽 runs, so that call sees the disconnected value.
                뽒뼱 = false;
                뻽();
            }

        internal void RefreshDevices()
        {
            UpdateBlynclightPresence();
            UpdateBlynclightButton();
        }

        /// <summary>
        /// Same two calls in the same order as RefreshDevices: presence first, then the button.
        /// </summary>
        internal void UpdateDevices()
            {
                UpdateBlynclightPresence();
                UpdateBlynclightButton();
            }

        internal void ClearStatusAndRefresh()
                {
                    뽒뽅 = a.eg.뼆뼆();
                    뽒뽖 = a.eg.뼆뼆();
                    뽒뻷 = false;
                    UpdateBlynclightPresence();
                    뻽();
                }

        internal void ClearStatusAndNotify()
                    {
                        뽒뽅 = a.eg.뼆뼆();
                        뽒뽖 = a.eg.뼆뼆();
                        뽒뻷 = false;
                        뽗();
                    }

        internal void ClearStatusCopyAndRefresh()
                    {
                        뽒뽅 = a.eg.뼆뼆();
                        // Both fields end up holding the same object, so unlike the sibling
                        // methods only one call to 뼆뼆 is made.
                        뽒뽖 = 뽒뽅;
                        뽒뻷 = false;
                        UpdateBlynclightPresence();
                        뻽();
                    }

        internal void ClearStatusAndSignal()
                {
                    뽒뽅 = a.eg.뼆뼆();
                    뽒뽖 = a.eg.뼆뼆();
                    뽒뻷 = false;
                    뽗();
                }

        internal void UpdateBlynclightButton() => 뻽();

        internal void UpdateBlynclightPresence()
                {
                    // update Lorrenex Blynclight Application with new status
                    for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                    {
                        // search through the devices and find the ones with the configured email
                        if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()))
                        {
                            // The flag is set before 뻽 runs, and 뼓뼙 before 뽓, so each call sees
                            // its flag already raised.
                            mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true;
                            mainConfigureForm.aoLorrenexDevices[i].뻽();
                            mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true;
                            mainConfigureForm.aoLorrenexDevices[i].뽓();
                        }
                    }
                }

        internal void SignalDevices()
            {
                for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                    {
                        // Matching uses Contains, so any light whose 뼓뻡 includes the signed-in
                        // address as a substring is signalled; lights with an empty or null 뼓뻡 are
                        // skipped.
                        if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡) && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼯()))
                        {
                            // Each matching light's event handle is only set here; the light's own
                            // state fields are left untouched, unlike the presence update which
                            // sets two flags and calls two methods.
                            mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set();
                        }
                    }
            }

        }
    }
