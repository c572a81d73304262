using System;


namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        internal void UpdateDeviceStatus()
        {
            // A negative selectedListViewItemId means there is no device to drive, so nothing is sent. Any other value
            // is used directly as an index into aoLorrenexDevices and must be within its bounds.
            if (selectedListViewItemId < 0)
            {
                return;
            }
            // The index is read once here, and every branch below addresses the same device
            // through num.
            int num = selectedListViewItemId;
            // Equals only matches when activeClients is exactly the device key. In that case the general
            // status jabberStatus goes out without consulting any tracked app. A device whose activeClients also
            // carry an app key fails this test and falls to the Contains branches below.
            if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Equals(StringKeys.DeviceKey()) && 뼙뽈)
            {
                // Every path that sends sets StatusChanged to true first, so the flag is already set
                // when the send method runs. Keep this order in any new branch.
                mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(jabberStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(StringKeys.DeviceKey()) && 뼙뽈 && 뼥뼻)
            {
                // 뼥뽒 takes precedence over every tracked app. When it is set, the general status
                // is sent even if an app condition below would also hold.
                if (뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(jabberStatus);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(jabberStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[num].activeClients.Contains(StringKeys.DeviceKey()) && 뼙뽈 && !뼥뼻 && !jabberStatus.Equals(StringKeys.IdleStatus()))
            {
                // 뼥뽒 again outranks every app, as in the chain above.
                if (뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(jabberStatus);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[num].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[num].SetFeatherLightFromPresence(jabberStatus);
                }
            }
        }
    }
}
