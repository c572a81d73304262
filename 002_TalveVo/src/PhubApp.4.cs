using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Fills the four state tables with one row per device. The tables are 뻶뼴 for headset
        /// attached, 뻶뽛 for incoming call, 뻶뼅 for on call and 뻶뽖 for headset detached. Each row
        /// holds seven columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume,
        /// 6 ring mode. 뻶뼑 and 뻶뽇 then gather, per device, the brightness (column 3) and flash
        /// speed (column 2) of the four states, in the order attached 0, incoming 1, on call 2,
        /// detached 3.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // With the per-device flag set, each of devices 0, 1 and 2 gets its own stored
            // settings. Every table must therefore have at least three rows. Only these three are
            // written, and any rows beyond them keep their previous values.
            if (mainConfigureForm.뼓뽎)
            {
                뻶뼴[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device0);
                뻶뼴[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device0);
                뻶뼴[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device0);
                뻶뼴[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device0);
                뻶뼴[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device0);
                뻶뼴[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device0);
                뻶뼴[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device0);
                // Copies brightness and flash speed from the row just filled, so this must stay
                // after the seven reads above. For example, device 0's incoming-call brightness
                // lands in 뻶뼑[0][1].
                뻶뼑[0][0] = 뻶뼴[0][3];
                뻶뽇[0][0] = 뻶뼴[0][2];


                뻶뽛[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device0);
                뻶뽛[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device0);
                뻶뽛[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device0);
                뻶뽛[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device0);
                뻶뽛[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device0);
                뻶뽛[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device0);
                뻶뽛[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device0);
                뻶뼑[0][1] = 뻶뽛[0][3];
                뻶뽇[0][1] = 뻶뽛[0][2];


                뻶뼅[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device0);
                뻶뼅[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device0);
                뻶뼅[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device0);
                뻶뼅[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device0);
                뻶뼅[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device0);
                뻶뼅[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device0);
                뻶뼅[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device0);
                뻶뼑[0][2] = 뻶뼅[0][3];
                뻶뽇[0][2] = 뻶뼅[0][2];

                뻶뽖[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device0);
                뻶뽖[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device0);
                뻶뽖[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device0);
                뻶뽖[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device0);
                뻶뽖[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device0);
                뻶뽖[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device0);
                뻶뽖[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device0);
                뻶뼑[0][3] = 뻶뽖[0][3];
                뻶뽇[0][3] = 뻶뽖[0][2];


                뻶뼴[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device1);
                뻶뼴[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device1);
                뻶뼴[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device1);
                뻶뼴[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device1);
                뻶뼴[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device1);
                뻶뼴[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device1);
                뻶뼴[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device1);
                뻶뼑[1][0] = 뻶뼴[1][3];
                뻶뽇[1][0] = 뻶뼴[1][2];


                뻶뽛[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device1);
                뻶뽛[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device1);
                뻶뽛[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device1);
                뻶뽛[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device1);
                뻶뽛[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device1);
                뻶뽛[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device1);
                뻶뽛[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device1);
                뻶뼑[1][1] = 뻶뽛[1][3];
                뻶뽇[1][1] = 뻶뽛[1][2];


                뻶뼅[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device1);
                뻶뼅[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device1);
                뻶뼅[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device1);
                뻶뼅[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device1);
                뻶뼅[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device1);
                뻶뼅[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device1);
                뻶뼅[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device1);
                뻶뼑[1][2] = 뻶뼅[1][3];
                뻶뽇[1][2] = 뻶뼅[1][2];

                뻶뽖[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device1);
                뻶뽖[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device1);
                뻶뽖[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device1);
                뻶뽖[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device1);
                뻶뽖[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device1);
                뻶뽖[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device1);
                뻶뽖[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device1);
                뻶뼑[1][3] = 뻶뽖[1][3];
                뻶뽇[1][3] = 뻶뽖[1][2];


                뻶뼴[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device2);
                뻶뼴[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device2);
                뻶뼴[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device2);
                뻶뼴[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device2);
                뻶뼴[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device2);
                뻶뼴[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device2);
                뻶뼴[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device2);
                뻶뼑[2][0] = 뻶뼴[2][3];
                뻶뽇[2][0] = 뻶뼴[2][2];


                뻶뽛[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device2);
                뻶뽛[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device2);
                뻶뽛[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device2);
                뻶뽛[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device2);
                뻶뽛[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device2);
                뻶뽛[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device2);
                뻶뽛[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device2);
                뻶뼑[2][1] = 뻶뽛[2][3];
                뻶뽇[2][1] = 뻶뽛[2][2];


                뻶뼅[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device2);
                뻶뼅[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device2);
                뻶뼅[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device2);
                뻶뼅[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device2);
                뻶뼅[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device2);
                뻶뼅[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device2);
                뻶뼅[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device2);
                뻶뼑[2][2] = 뻶뼅[2][3];
                뻶뽇[2][2] = 뻶뼅[2][2];


                뻶뽖[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device2);
                뻶뽖[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device2);
                뻶뽖[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device2);
                뻶뽖[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device2);
                뻶뽖[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device2);
                뻶뽖[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device2);
                뻶뽖[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device2);
                뻶뼑[2][3] = 뻶뽖[2][3];
                뻶뽇[2][3] = 뻶뽖[2][2];
            }
            else
            {
                // Without the per-device flag, every index from 0 up to MainConfigureForm.뼳뽃
                // receives the same shared settings from 뼓뼂. All devices then show identical
                // values, and the tables need at least 뼳뽃 rows.
                for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                {
                    뻶뼴[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedEnabled);
                    뻶뼴[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedLight);
                    뻶뼴[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedFlashSpeed);
                    뻶뼴[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedBrightness);
                    뻶뼴[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedSound);
                    뻶뼴[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedVolume);
                    뻶뼴[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetAttachedRingMode);
                    // These copies read the row filled just above and must follow it, as in the
                    // per-device branch.
                    뻶뼑[i][0] = 뻶뼴[i][3];
                    뻶뽇[i][0] = 뻶뼴[i][2];


                    뻶뽛[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallEnabled);
                    뻶뽛[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallLight);
                    뻶뽛[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallFlashSpeed);
                    뻶뽛[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallBrightness);
                    뻶뽛[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallSound);
                    뻶뽛[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallVolume);
                    // The ring-mode setting here is spelled InComingCallRingMode, while the stored
                    // per-device one is IncomingCallRingMode_DeviceN. The two spellings come from
                    // different sources and should be kept as they are.
                    뻶뽛[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.InComingCallRingMode);
                    뻶뼑[i][1] = 뻶뽛[i][3];
                    뻶뽇[i][1] = 뻶뽛[i][2];


                    뻶뼅[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallEnabled);
                    뻶뼅[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallLight);
                    뻶뼅[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallFlashSpeed);
                    뻶뼅[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallBrightness);
                    뻶뼅[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallSound);
                    뻶뼅[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallVolume);
                    뻶뼅[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.OnCallRingMode);
                    뻶뼑[i][2] = 뻶뼅[i][3];
                    뻶뽇[i][2] = 뻶뼅[i][2];

                    뻶뽖[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedEnabled);
                    뻶뽖[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedLight);
                    뻶뽖[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedFlashSpeed);
                    뻶뽖[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedBrightness);
                    뻶뽖[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedSound);
                    뻶뽖[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedVolume);
                    뻶뽖[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼂.HeadsetDetachedRingMode);
                    뻶뼑[i][3] = 뻶뽖[i][3];
                    뻶뽇[i][3] = 뻶뽖[i][2];
                }
            }

            // The edit control mirrors the per-device flag: it can be used only when each device
            // has its own settings. Any exception while setting Enabled is swallowed, so loading
            // the tables never fails because of this step.
            try
            {
                if (mainConfigureForm.뼓뽎)
                {
                    뻾뻧.Enabled = true;
                }
                else
                {
                    뻾뻧.Enabled = false;
                }
            }
            catch { }
        }


        internal void Reset()
        {

        }
        private void ResetCurrentDevice()
        {
            // Every device whose 뼓뻡 exactly equals Helper.뻽뼠() gets 뻶() called. If several match,
            // all of them are handled, not just the first.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(Helper.뻽뼠()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }
        internal void RefreshGridSelection()
        {
            try
            {
                DataGridViewCell dataGridViewCell = 뻾뻾.CurrentCell;
                if (dataGridViewCell == null)
                {
                    // Moving the current cell to row 1 and then to row 0 makes the grid register a
                    // real change of current cell even when row 0 was already current, so
                    // selection handling runs again. This needs at least two rows. With fewer,
                    // Rows[1] throws, and the catch below ends the method silently, leaving the
                    // edit control's Enabled state untouched.
                    뻾뻾.CurrentCell = 뻾뻾.Rows[1].Cells[0];
                    뻾뻾.CurrentCell = 뻾뻾.Rows[0].Cells[0];
                }
                else
                {
                    // The same two-step move is made before the saved cell is put back. The saved
                    // cell therefore becomes current again after another cell, not in place of
                    // itself, so the change is raised even when it was already current.
                    뻾뻾.CurrentCell = 뻾뻾.Rows[1].Cells[0];
                    뻾뻾.CurrentCell = 뻾뻾.Rows[0].Cells[0];
                    // The cell read before the moves is restored here, so the user's selection
                    // survives the refresh.
                    뻾뻾.CurrentCell = dataGridViewCell;
                }
                // A negative index means no device is selected. In that case the edit control
                // keeps whatever state it had before this call.
                if (뻶뽈 >= 0)
                {
                    // Editing is allowed only when all three checks pass. The per-device flag must
                    // be set, 뻶뼮 must be true, and the selected device's 뼓뻡 must contain the value
                    // from Helper.뻽뼠(). This is a substring match, while ResetCurrentDevice uses
                    // Equals, so a device can pass here without being one that ResetCurrentDevice
                    // resets.
                    if (mainConfigureForm.뼓뽎 && 뻶뼮 && mainConfigureForm.aoLorrenexDevices[뻶뽈].뼓뻡.Contains(Helper.뻽뼠()))
                    {
                        뻾뻧.Enabled = true;
                    }
                    else
                    {
                        뻾뻧.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
