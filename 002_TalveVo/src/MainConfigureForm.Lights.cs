using System;
using Microsoft.Win32;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the lights: these members build with LorrenexDevices,
    /// LorrenexHotPlug and the Blynclight stand-in.
    /// </summary>
    public partial class MainConfigureForm
    {
        /// <summary>
        /// Created once when the type is initialized and shared by every MainConfigureForm
        /// instance.
        /// </summary>
        public static LorrenexHotPlug formLorrenexHotPlug = new LorrenexHotPlug();

        /// <summary>
        /// While either is set, the lights' status handlers drop every status (LorrenexDevices).
        /// </summary>
        internal bool pauseSync;
        internal bool overrideActive;

        /// <summary>
        /// Hidden strings that LorrenexDevices.FeatherLight.cs reads on the main window (the enabled mark it compares a
        /// row's column 0 with, and its source for ApplyStatus); declared nowhere, no twin: each gives its own
        /// name, a token (PLAN rules 4, 5).
        /// </summary>
        internal static string 오프라인() { return nameof(오프라인); }
        internal static string 착신중() { return nameof(착신중); }

        /// <summary>
        /// On resume the light controller is made again if it is missing and bResumingOnPowerModeChanged
        /// tells the apps that a resume is under way; on suspend every light is switched off.
        /// </summary>
        private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            Logger.WriteToLog("PowerModeChanged: " + e.Mode.ToString());
            try
            {
                if (blynclightController == null)
                {
                    blynclightController = new Blynclight.BlynclightController();
                }
                if (e.Mode == PowerModes.Resume)
                {
                    bResumingOnPowerModeChanged = true;
                }
                else if (e.Mode == PowerModes.Suspend)
                {
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {
                        aoLorrenexDevices[i].TurnOffLight();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scans the lights at start and again after one is plugged in or pulled out: the devices of the last scan
        /// are closed, at most MAX_NUM_RADIO_BUTTONS are used, the hot-plug window gets the count
        /// and the device list is filled again.
        /// </summary>
        internal void BlyncDeviceConnect()
        {
            if (iNumberOfLorrenexDevices > 0)
            {
                blynclightController.CloseDevices(iNumberOfLorrenexDevices);
            }
            iNumberOfLorrenexDevices = blynclightController.InitBlyncDevices();
            if (iNumberOfLorrenexDevices > MAX_NUM_RADIO_BUTTONS)
            {
                iNumberOfLorrenexDevices = MAX_NUM_RADIO_BUTTONS;
            }
            formLorrenexHotPlug.count = iNumberOfLorrenexDevices;
            // Each slot learns its index, type and controller. The table of model names by device
            // type is declared nowhere in the code, so a light is listed by its type number.
            for (int p = 0; p < iNumberOfLorrenexDevices; p++)
            {
                aoLorrenexDevices[p].deviceIndex = p;
                aoLorrenexDevices[p].deviceType = blynclightController.aoDevInfo[p].byDeviceType;
                aoLorrenexDevices[p].sDeviceModel = blynclightController.aoDevInfo[p].byDeviceType.ToString();
                aoLorrenexDevices[p].controller = blynclightController;
            }
            // Every slot, connected or not, takes back its stored app list.
            for (int s = 0; s < MAX_NUM_RADIO_BUTTONS; s++)
            {
                aoLorrenexDevices[s].activeClients = GetApplicationDevice(s);
            }
            FillDeviceLists();
            // EMS books the room of a light plugged in and ends the booking of one pulled out.
            EmsLightsScanned();
        }

        internal void BlyncDeviceDisconnect()
        {
            BlyncDeviceConnect();
        }

        /// <summary>
        /// Lists the attached lights by model, in scan order, so a list index is a light index.
        /// </summary>
        internal void FillDeviceLists()
        {
            cbxLorrenexDevicesList.Items.Clear();
            for (int i = 0; i < iNumberOfLorrenexDevices; i++)
            {
                cbxLorrenexDevicesList.Items.Add(aoLorrenexDevices[i].sDeviceModel);
            }
            if (cbxLorrenexDevicesList.Items.Count > 0)
            {
                cbxLorrenexDevicesList.SelectedIndex = 0;
            }
        }
    }
}
