using System;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Takes a status name and lights the device from the settings row of the selected device
        /// for that status. It has the same guard, gate and copy order as
        /// SetFeatherLightFromPresence, but uses different tables and passes 착신중() to ApplyStatus.
        /// </summary>
        internal void SetFeatherLightFromStatus(string e)
        {
            bool ret = false;

            // As in the presence method, this check comes before the gate is taken, so returning
            // here leaves statusUpdateHandle untouched.
            if (sleep == true || bIdentifying == true || mainConfigureForm.pauseSync == true || mainConfigureForm.overrideActive == true) // if go from incoming call to inactive call, while the inactive state feather light is still lit, do not light feather light again
            {
                return;  // do nothing
            }

            // Only one update may read the rows and drive the device at a time. Whatever runs
            // after the Reset must reach the Set at the end of the method.
            statusUpdateHandle.WaitOne(); // wait for COM port to send
            statusUpdateHandle.Reset(); // reset COM port to false again

            switch (e)
            {
                case "Offline":

                    // Entry 0 is turned back into its en-US string and then compared with the
                    // unlocalized 오프라인() value. If that conversion has no match for entry 0, this
                    // case does not light the device.
                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        // Entries 1, 3 and 2 go to lightColor, soundSetting and flashSetting in the same order as in the
                        // presence method.
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][2];
                        // The same nine deviceType values as in the presence method decide whether entries
                        // 4 to 6 are read. Otherwise the three extra fields keep their last
                        // values.
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup1Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Available":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup2Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Busy":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup3Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "OnCall":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup4Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "InAMeeting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup5Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BeRightBack":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup6Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "Presenting":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup7Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "BusyOnCall":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup8Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // The case label must match the incoming string exactly, including its capital
                // letters.
                case "BusyURgent":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup9Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "AppearOffline":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup10Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "AppearAway":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup11Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                case "DND":

                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][0]).Equals(MainConfigureForm.오프라인()))
                    {
                        ret = true;
                    }
                    if (ret == true)
                    {
                        lightColor = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][1];
                        soundSetting = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][3];
                        flashSetting = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][2];
                        if (deviceType == (byte)4 || deviceType == (byte)16 || deviceType == (byte)24 || deviceType == (byte)21 || deviceType == (byte)7 || deviceType == (byte)13 || deviceType == (byte)22 || deviceType == (byte)6 || deviceType == (byte)14)
                        {
                            extraSetting1 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.ciscoFinesseApp.statusGroup12Settings[deviceIndex][6];
                        }
                        this.ApplyStatus(MainConfigureForm.착신중(), e);
                    }
                    break;

                // As in the presence method, this state sets lightOff and calls WaitForBlinkThread then TurnOffLight without reading
                // any row.
                case "Training":  // always off

                    lightOff = true;
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;
            }
            // This releases the gate for the next update, whichever case ran or if none did.
            statusUpdateHandle.Set();
            return;
        }

    }
}
