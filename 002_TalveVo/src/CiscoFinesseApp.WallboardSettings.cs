/*
 * Copies the wallboard and queue-alert fields of CiscoFinesseApp to and from two settings stores,
 * and re-selects the device grid to update whether the activity grid is enabled. The two Save
 * methods convert each string field with Localization.GetEnUsStringFromLocalizedString and write
 * it only when the result is non-empty, then persist the store. Both Save methods do this while
 * holding mainConfigureForm.mutexObject. The two Load methods go the other way, passing each
 * stored string through Localization.GetLocalizedString with no gate and no empty check.
 * RefreshDeviceGridSelection moves the current cell of dataGridView1, then enables
 * dataGridView_ingram only for a matching configured device.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Writes the nameplate flags, sixteen string fields and four thresholds into
        /// ConfigSettingsCfinWallboard.Default and saves it. It runs inside
        /// mainConfigureForm.mutexObject, so it waits for any other holder of that handle before
        /// touching the settings.
        /// </summary>
        internal void SaveWallboardSettings()
        {
            // Blocks until the shared handle is signalled. This is the same handle
            // SaveQueueAlertSettings waits on, so the two saves never write at the same time.
            mainConfigureForm.mutexObject.WaitOne();
            // Clearing the signal right after the wait makes later callers of WaitOne block until
            // the finally block calls Set again.
            mainConfigureForm.mutexObject.Reset();
            try
            {
            // The two boolean flags are copied as they are, with no conversion and no empty check,
            // so false is stored just like true.
            Properties.ConfigSettingsCfinWallboard.Default.ActivateNamePlate = showAgentNameOnNameplate;
            Properties.ConfigSettingsCfinWallboard.Default.ActivateWallboard = showWallboardOnNameplate;
            // Each string field is stored only if its converted form is non-empty. For example, if
            // converting 뼽뽖 gives an empty string, WallboardData1 keeps the value already held in
            // Default, and Save below writes that older value back.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뽖)))
            {
                // The conversion is called a second time here rather than reusing the checked
                // result, so the stored value is the result of this second call.
                Properties.ConfigSettingsCfinWallboard.Default.WallboardData1 = Localization.GetEnUsStringFromLocalizedString(뼽뽖);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뽅)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.WallboardData2 = Localization.GetEnUsStringFromLocalizedString(뼽뽅);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뼠)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.WallboardData3 = Localization.GetEnUsStringFromLocalizedString(뼽뼠);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뻷)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.WallboardData4 = Localization.GetEnUsStringFromLocalizedString(뼽뻷);
            }
            // The same non-empty rule covers the four alert conditions, the four colours and the
            // four flash settings below, in order 1 to 4.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뻱)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert1 = Localization.GetEnUsStringFromLocalizedString(뼽뻱);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뼃)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert2 = Localization.GetEnUsStringFromLocalizedString(뼽뼃);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뼯)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert3 = Localization.GetEnUsStringFromLocalizedString(뼽뼯);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뽉)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert4 = Localization.GetEnUsStringFromLocalizedString(뼽뽉);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뽝)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert1 = Localization.GetEnUsStringFromLocalizedString(뼽뽝);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뼄)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert2 = Localization.GetEnUsStringFromLocalizedString(뼽뼄);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼽뼎)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert3 = Localization.GetEnUsStringFromLocalizedString(뼽뼎);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼾)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert4 = Localization.GetEnUsStringFromLocalizedString(뼍뼾);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻽)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert1 = Localization.GetEnUsStringFromLocalizedString(뼍뻽);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼆)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert2 = Localization.GetEnUsStringFromLocalizedString(뼍뼆);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽓)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert3 = Localization.GetEnUsStringFromLocalizedString(뼍뽓);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻶)))
            {
                Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert4 = Localization.GetEnUsStringFromLocalizedString(뼍뻶);
            }
            // Thresholds are written with no guard, so any value, including zero or a negative
            // one, replaces the stored value.
            Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert1 = alertThreshold1;
            Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert2 = alertThreshold2;
            Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert3 = alertThreshold3;
            Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert4 = alertThreshold4;
            // Save is reached only if every assignment above succeeded. If one throws, nothing is
            // persisted from this call, but the assignments made before it stay in Default until a
            // later Save.
            Properties.ConfigSettingsCfinWallboard.Default.Save();
            }
            finally
            {
            // Set runs even when an assignment or Save throws, so a failing save still reopens the
            // gate for the next caller.
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// Stores the queue-alert fields in ConfigSettingsCfinQueueAlerts.Default under the same
        /// gate as SaveWallboardSettings. The settings form two alert groups, and each group has a
        /// queue-data string plus four conditions: QueueData1 and QueueData2, each with Condition1
        /// and Condition2.
        /// </summary>
        internal void SaveQueueAlertSettings()
        {
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            // Everything up to Save is inside try, so the handle is signalled again in finally
            // whatever happens.
            try
            {
            // First alert group: its queue-data string is stored only when the converted value is
            // non-empty, like every other string in this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼈)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueDataForAlert1 = Localization.GetEnUsStringFromLocalizedString(뼍뼈);
            }
            // Enabled flags and Value fields are assigned directly, with no conversion and no
            // guard. A false flag or a zero value therefore overwrites what was stored.
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1Enabled = 뼍뼘;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼖)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1 = Localization.GetEnUsStringFromLocalizedString(뼍뼖);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1Value = 뼍뽔;
            // The string properties of a condition (condition text, flash speed, light type, light
            // colour) each follow the same rule. They are converted, and written only if
            // non-empty.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼩)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뼩);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽏)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1LightType = Localization.GetEnUsStringFromLocalizedString(뼍뽏);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼸)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼸);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2Enabled = 뼍뼚;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼉)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2 = Localization.GetEnUsStringFromLocalizedString(뼍뼉);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2Value = 뼍뻹;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻢)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뻢);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼪)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2LightType = Localization.GetEnUsStringFromLocalizedString(뼍뼪);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼼)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼼);
            }
            // The QueueData2 conditions of the first group. For these, this method writes no
            // LightType property.
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1Enabled = 뼍뻥;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼡)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1 = Localization.GetEnUsStringFromLocalizedString(뼍뼡);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1Value = 뼍뽞;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽃)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뽃);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼱)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼱);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2Enabled = 뼍뽙;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽍)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2 = Localization.GetEnUsStringFromLocalizedString(뼍뽍);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2Value = 뼍뼶;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻲)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뻲);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻯)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뻯);
            }
            // Second alert group. It repeats the first group's pattern, starting with its own
            // queue-data string.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻺)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueDataForAlert2 = Localization.GetEnUsStringFromLocalizedString(뼍뻺);
            }
            // Like the QueueData2 entries, the conditions of this group set no LightType property
            // in this method.
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1Enabled = 뼍뼫;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻳)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1 = Localization.GetEnUsStringFromLocalizedString(뼍뻳);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1Value = 뼍뽜;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻩)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뻩);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼐)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼐);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2Enabled = 뼍뽋;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽀)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2 = Localization.GetEnUsStringFromLocalizedString(뼍뽀);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2Value = 뼍뼿;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼲)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뼲);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼟)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼟);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1Enabled = 뼍뻦;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻤)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1 = Localization.GetEnUsStringFromLocalizedString(뼍뻤);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1Value = 뼍뼛;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼣)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뼣);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼊)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼊);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2Enabled = 뼍뽆;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뽎)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2 = Localization.GetEnUsStringFromLocalizedString(뼍뽎);
            }
            Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2Value = 뼍뻬;
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뻴)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2FlashSpeed = Localization.GetEnUsStringFromLocalizedString(뼍뻴);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(뼍뼮)))
            {
                Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2LightColor = Localization.GetEnUsStringFromLocalizedString(뼍뼮);
            }
            // Persists all the assignments above in one Save call. It is reached only if none of
            // them threw.
            Properties.ConfigSettingsCfinQueueAlerts.Default.Save();
            }
            finally
            {
            // Reopens the gate in every case, so that SaveWallboardSettings or a later call to
            // this method is not blocked.
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// Reads the wallboard settings back into the fields written by SaveWallboardSettings.
        /// Unlike the save, it neither waits on mainConfigureForm.mutexObject nor skips empty
        /// values.
        /// </summary>
        internal void LoadWallboardSettings()
        {
            // The boolean flags come back as stored.
            showAgentNameOnNameplate = Properties.ConfigSettingsCfinWallboard.Default.ActivateNamePlate;
            showWallboardOnNameplate = Properties.ConfigSettingsCfinWallboard.Default.ActivateWallboard;
            // Each stored string goes through Localization.GetLocalizedString, the reverse of the
            // conversion applied on save. An empty stored value is passed to it as well, and the
            // field takes whatever that call returns.
            뼽뽖 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.WallboardData1);
            뼽뽅 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.WallboardData2);
            뼽뼠 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.WallboardData3);
            뼽뻷 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.WallboardData4);
            뼽뻱 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert1);
            뼽뼃 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert2);
            뼽뼯 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert3);
            뼽뽉 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ConditionForAlert4);
            뼽뽝 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert1);
            뼽뼄 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert2);
            뼽뼎 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert3);
            뼍뼾 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.ColorForAlert4);
            뼍뻽 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert1);
            뼍뼆 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert2);
            뼍뽓 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert3);
            뼍뻶 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinWallboard.Default.FlashForAlert4);
            // Thresholds are copied back unchanged, matching the direct writes at the end of
            // SaveWallboardSettings.
            alertThreshold1 = Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert1;
            alertThreshold2 = Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert2;
            alertThreshold3 = Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert3;
            alertThreshold4 = Properties.ConfigSettingsCfinWallboard.Default.ValueForAlert4;
        }

        /// <summary>
        /// Fills every queue-alert field from ConfigSettingsCfinQueueAlerts.Default, including all
        /// eight LightType strings. Each string goes through Localization.GetLocalizedString, and
        /// flags and values are copied directly.
        /// </summary>
        internal void LoadQueueAlertSettings()
        {
            // For this first condition the flag and value are read before the group's queue-data
            // string. The later conditions read the flag and value first, then their strings.
            뼍뼘 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1Enabled;
            뼍뽔 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1Value;

            // The first group's queue-data string is read here, after its first condition's flag
            // and value.
            뼍뼈 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueDataForAlert1);
            뼍뼖 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1);
            뼍뼩 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1FlashSpeed);
            뼍뽏 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1LightType);
            뼍뼸 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition1LightColor);
            뼍뼚 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2Enabled;
            뼍뻹 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2Value;
            뼍뼉 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2);
            뼍뻢 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2FlashSpeed);
            뼍뼪 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2LightType);
            뼍뼼 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert1Condition2LightColor);
            뼍뻥 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1Enabled;
            뼍뽞 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1Value;
            뼍뼡 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1);
            뼍뽃 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1FlashSpeed);
            // LightType is read for this condition even though SaveQueueAlertSettings writes no
            // LightType property for the QueueData2 conditions. The field therefore reflects
            // whatever value Default holds for it.
            뼍뼏 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1LightType);
            뼍뼱 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition1LightColor);
            뼍뽙 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2Enabled;
            뼍뼶 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2Value;
            뼍뽍 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2);
            뼍뻲 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2FlashSpeed);
            뼍뽠 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2LightType);
            뼍뻯 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert1Condition2LightColor);
            // Start of the second alert group, which matches the layout of the first group above.
            뼍뻺 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueDataForAlert2);
            뼍뼫 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1Enabled;
            뼍뽜 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1Value;
            뼍뻳 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1);
            뼍뻩 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1FlashSpeed);
            뼍뼺 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1LightType);
            뼍뼐 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition1LightColor);
            뼍뽋 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2Enabled;
            뼍뼿 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2Value;
            뼍뽀 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2);
            뼍뼲 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2FlashSpeed);
            뼍뼵 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2LightType);
            뼍뼟 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData1Alert2Condition2LightColor);
            뼍뻦 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1Enabled;
            뼍뼛 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1Value;
            뼍뻤 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1);
            뼍뼣 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1FlashSpeed);
            뼍뼗 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1LightType);
            뼍뼊 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition1LightColor);
            뼍뽆 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2Enabled;
            뼍뻬 = Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2Value;
            뼍뽎 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2);
            뼍뻴 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2FlashSpeed);
            뼍뼹 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2LightType);
            뼍뼮 = Localization.GetLocalizedString(Properties.ConfigSettingsCfinQueueAlerts.Default.QueueData2Alert2Condition2LightColor);
        }

        /// <summary>
        /// Moves the current cell of dataGridView1 away and back, then sets
        /// dataGridView_ingram.Enabled from the state of the configured device. Any exception is
        /// swallowed, which leaves both grids as the failing step left them.
        /// </summary>
        internal void RefreshDeviceGridSelection()
        {
            try
            {
                // The current cell is saved so it can be restored after the forced moves below.
                var cell = dataGridView1.CurrentCell;
                // With no current cell, the grid ends on row 0, column 0 instead of on a saved
                // cell.
                if (cell == null)
                {
                    // Stepping to row 1 and then row 0 gives two real changes of current cell,
                    // even if row 0 was effectively selected already. This needs at least two
                    // rows: with one row, Rows[1] throws, the catch swallows it, and
                    // dataGridView_ingram.Enabled is not updated.
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                }
                else
                {
                    // The same two moves as in the null branch, so the current-cell change happens
                    // here too before the saved cell is restored.
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    // Restoring the saved cell leaves the selection where it was. For example, a
                    // saved cell on row 3 is selected again after the moves to rows 1 and 0.
                    dataGridView1.CurrentCell = cell;
                }
                // A negative configuredDeviceIndex skips the check, and dataGridView_ingram keeps
                // its current Enabled state.
                if (configuredDeviceIndex >= 0)
                {
                    // All three conditions must hold. Because && short-circuits, aoLorrenexDevices
                    // is indexed only when both flags are true. An index past the array end throws
                    // and lands in the catch, so Enabled is left unchanged.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && isFinesseEnabled && mainConfigureForm.aoLorrenexDevices[configuredDeviceIndex].activeClients.Contains(a.eg.뻽뼄()))
                    {
                        dataGridView_ingram.Enabled = true;
                    }
                    else
                    {
                        // If either flag is false, or the device's activeClients does not contain
                        // a.eg.뻽뼄(), the activity grid is disabled.
                        dataGridView_ingram.Enabled = false;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Calls logData with the value from a.eg.뼤뽓(), then calls 뻶 on every device whose list contains
        /// a.eg.뻽뼄(). The loop runs over the first mainConfigureForm.iNumberOfLorrenexDevices entries of
        /// aoLorrenexDevices, so that count must not exceed the array length.
        /// </summary>
        private void ApplyToMatchingDevices()
        {
            // logData runs before the loop, so it is called even when no device matches.
            logData(a.eg.뼤뽓());
            // The loop bound is the configured device count, not aoLorrenexDevices.Length. With a
            // count of 0 the loop does nothing.
            for (var i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // a.eg.뻽뼄() is evaluated again on each pass rather than once before the loop.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                {
                    // TurnOffLight runs on each match. For example, with a count of 3 where only
                    // index 1 lists the value, it is called once, on device 1.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

        /// <summary>
        /// RefreshDeviceGridSelection runs only when the activity grid has at least one row. With an empty grid, nothing
        /// happens.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            // The guard checks the row count of dataGridView_ingram, while
            // RefreshDeviceGridSelection indexes rows 0 and 1 of dataGridView1. A dataGridView1
            // with fewer than two rows still ends in that method's catch.
            if (dataGridView_ingram.RowCount != 0)
            {
                // The call's effect is to move dataGridView1's current cell and to enable or
                // disable dataGridView_ingram itself.
                RefreshDeviceGridSelection();
            }
        }
    }
}
