/*
 * Copies the alert and status choices for devices 0, 1 and 2 out of jagged string tables held on
 * SlackApp and into the ConfigSettingsSlack application settings, then saves those settings in one
 * Save call. Each table slot goes through Localization.GetEnUsStringFromLocalizedString, and the
 * result is stored only when it is neither null nor empty, so a blank slot leaves the earlier
 * stored value in place. After the per-device tables come the shared custom status list and two
 * more fields, which are copied without that check. The whole copy runs inside a Reset/Set pair on
 * mainConfigureForm.mutexObject, an event this code shares with the configure form. While the
 * event is reset, other code that waits on it cannot read or write the settings halfway through a
 * save.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Media;
using System.Web;
using System.Web.Configuration;
using System.Net.WebSockets;
using Newtonsoft.Json.Serialization;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Copies every alert and status choice for devices 0, 1 and 2 from the in-memory tables
        /// into ConfigSettingsSlack and saves them. Each table is indexed [device][slot]. For
        /// example, incomingIMSettings[1][3] lands in InComingIMBrightness_Device1. Every table
        /// therefore needs at least three rows, and each row needs enough slots for the highest
        /// index read from it, or the indexer throws partway through.
        /// </summary>
        internal void SaveSettings()
        {
            // Waits until mutexObject is set, so this write does not overlap other code that
            // waits on the same event before touching the settings.
            mainConfigureForm.mutexObject.WaitOne();
            // Clearing the event makes other waiters on mutexObject block until the Set at
            // the end. That Set runs in a finally block, so an exception or an early return still
            // releases those waiters.
            mainConfigureForm.mutexObject.Reset();
            // Everything from here through Save is inside the try. An IndexOutOfRangeException
            // from a short row, or an exception from a conversion call or from Save, therefore
            // still reaches the finally block. Properties assigned before such a throw stay
            // changed on ConfigSettingsSlack.Default in memory. This call never reaches Save in
            // that case, so it does not write those properties to storage.
            try
            {
            // Device 0, incoming IM table, row 0. The test and the store use two separate calls to
            // the conversion with the same argument. If the test call returns null or an empty
            // string, InComingIMLight_Device0 keeps whatever value it already held. A blank slot
            // therefore never erases a stored setting. Slot 1 feeds the Light property.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1])))
            {
                // The stored value is the result of this second call, not the value the test above
                // looked at.
                Properties.ConfigSettingsSlack.Default.InComingIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1]);
            }
            // Slot 3 feeds Brightness. Within each table the slots are read in the order 1, 3, 2,
            // 4, 5, 0, 6, not in index order. Every slot goes to its own property, so this order
            // has no effect on the saved result. It only decides which property was already
            // assigned when a short row throws.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3]);
            }
            // Slot 2 feeds FlashSpeed. If this row had only two slots (0 and 1), the Light write
            // above would already have happened and the read of slot 2 here would throw.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2]);
            }
            // Slot 4 feeds Sound. Like every other slot, it is stored as the converted string,
            // with no check here that it names an existing sound.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4]);
            }
            // Slot 5 feeds Volume. It is kept as text; nothing in this method parses it as a
            // number or checks its range.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5]);
            }
            // Slot 0 feeds Enabled. It is saved as the converted string, like the other slots, and
            // is not turned into a boolean here.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0]);
            }
            // Slot 6 is the highest index read from incomingIMSettings, so each of its three rows
            // needs at least seven slots, 0 through 6.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6]);
            }
            // Device 0, incoming call table. It uses the same slot layout as the incoming IM
            // table: 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6
            // RingMode. For example, incomingCallSettings[0][5] lands in
            // InComingCallVolume_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            }
            // Slot 0 of the call table. If it is blank, the stored enabled value for calls on
            // device 0 stays as it was. A blank slot cannot switch the alert off through this
            // method.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            }
            // Slot 6 goes to IncomingCallRingMode_Device0, which is written Incoming rather than
            // InComing. Code that reads this setting back must use exactly this property name for
            // all three devices.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
            }
            // Device 0, on-call table, read with the same seven-slot layout. For example,
            // onCallSettings[0][4] lands in OnCallSound_Device0. A row whose slots all convert to
            // empty strings leaves every OnCall property for device 0 unchanged.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            }
            // Slot 0 again feeds Enabled. This table is read in the same order as the two above,
            // so a maintainer adding a slot can copy one pair and change only the index and
            // property.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }
            // Slot 6 is the last read from onCallSettings, so its rows need seven slots as well.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }
            // Device 0, active table, same layout. For example, activeSettings[0][2] lands in
            // ActiveFlashSpeed_Device0. Each property is written at most once per call, and only
            // when its slot converts to a non-empty string.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveLight_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveSound_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][0]);
            }
            // Slot 6 feeds ActiveRingMode_Device0 and ends the active table for device 0, which
            // needs slots 0 through 6.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(activeSettings[0][6]);
            }
            // Device 0, away table, same seven-slot layout. For example, awaySettings[0][3] lands
            // in AwayBrightness_Device0. A skipped slot leaves the previous saved brightness in
            // place rather than clearing it.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            }
            // Slot 6 closes the away table. The next tables differ: they read one more slot.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
            }
            // Device 0, first custom status table. It uses slots 0 to 6 like the tables above,
            // plus a slot 7 that only the custom status tables have. For example,
            // customStatusSettings[0][1] lands in CustomStatusLight_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusLight_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusSound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][0]);
            }
            // Slot 6 feeds RingMode here as in the other tables. Unlike the other tables, the
            // custom status row continues past it.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][6]);
            }
            // Slot 7 feeds StatusBusy. Each row of customStatusSettings and of
            // customStatus1Settings to customStatus5Settings therefore needs at least eight slots.
            // The five non-custom tables need only seven.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[0][7]);
            }
            // Device 0, custom status 1 table, with the eight-slot layout. For example,
            // customStatus1Settings[0][6] lands in CustomStatus1RingMode_Device0. A row of exactly
            // seven slots would get through RingMode and then throw at slot 7.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Light_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Brightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Sound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Volume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Enabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1RingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][6]);
            }
            // Slot 7 feeds CustomStatus1StatusBusy_Device0. A blank slot keeps the earlier busy
            // choice.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[0][7]);
            }
            // Device 0, custom status 2 table, eight slots. For example,
            // customStatus2Settings[0][0] lands in CustomStatus2Enabled_Device0, but only when the
            // conversion returns a non-empty string.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Light_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Brightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Sound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Volume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Enabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2RingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][6]);
            }
            // Slot 7 feeds CustomStatus2StatusBusy_Device0, the last value read for this table and
            // device.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[0][7]);
            }
            // Device 0, custom status 3 table, eight slots. For example,
            // customStatus3Settings[0][5] lands in CustomStatus3Volume_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Light_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Brightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Sound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Volume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Enabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3RingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][6]);
            }
            // Slot 7 feeds CustomStatus3StatusBusy_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[0][7]);
            }
            // Device 0, custom status 4 table, eight slots. For example,
            // customStatus4Settings[0][2] lands in CustomStatus4FlashSpeed_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Light_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Brightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Sound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Volume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Enabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4RingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][6]);
            }
            // Slot 7 feeds CustomStatus4StatusBusy_Device0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[0][7]);
            }
            // Device 0, custom status 5 table, eight slots. This is the last table for row 0.
            // After it, every device 0 property that had a non-empty slot has been assigned in
            // memory, though none is saved yet.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Light_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Brightness_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Sound_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Volume_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Enabled_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5RingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][6]);
            }
            // Slot 7 feeds CustomStatus5StatusBusy_Device0 and ends device 0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device0 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[0][7]);
            }
            // Device 1 repeats the device 0 sequence table for table, reading row 1 in place of
            // row 0. If any table has only one row, the first read of that table below throws. The
            // device 0 assignments made above then stay in memory, but this call does not save
            // them.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0]);
            }
            // Slot 6 feeds InComingIMRingMode_Device1. Each device has its own property, so device
            // 1 settings never overwrite those of device 0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6]);
            }
            // Device 1, incoming call table, seven slots. For example, incomingCallSettings[1][1]
            // lands in InComingCallLight_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            }
            // Slot 6 goes to IncomingCallRingMode_Device1, the same Incoming spelling used for
            // device 0.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
            }
            // Device 1, on-call table, seven slots. For example, onCallSettings[1][5] lands in
            // OnCallVolume_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            }
            // Slot 0 feeds OnCallEnabled_Device1. A blank slot leaves it unchanged, as for every
            // other slot.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
            }
            // Device 1, active table, seven slots. For example, activeSettings[1][4] lands in
            // ActiveSound_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveLight_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveSound_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][0]);
            }
            // Slot 6 feeds ActiveRingMode_Device1, the last slot read from activeSettings row 1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(activeSettings[1][6]);
            }
            // Device 1, away table, seven slots. For example, awaySettings[1][0] lands in
            // AwayEnabled_Device1 when it converts to a non-empty string.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            }
            // Slot 6 feeds AwayRingMode_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
            }
            // Device 1, first custom status table, eight slots. For example,
            // customStatusSettings[1][2] lands in CustomStatusFlashSpeed_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusLight_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusSound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][6]);
            }
            // Slot 7 feeds CustomStatusStatusBusy_Device1. Row 1 must also reach index 7, or the
            // call throws here after all earlier device 1 writes.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[1][7]);
            }
            // Device 1, custom status 1 table, eight slots. For example,
            // customStatus1Settings[1][3] lands in CustomStatus1Brightness_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Light_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Brightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Sound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Volume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Enabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1RingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][6]);
            }
            // Slot 7 feeds CustomStatus1StatusBusy_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[1][7]);
            }
            // Device 1, custom status 2 table, eight slots. For example,
            // customStatus2Settings[1][4] lands in CustomStatus2Sound_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Light_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Brightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Sound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Volume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Enabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2RingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][6]);
            }
            // Slot 7 feeds CustomStatus2StatusBusy_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[1][7]);
            }
            // Device 1, custom status 3 table, eight slots. For example,
            // customStatus3Settings[1][0] lands in CustomStatus3Enabled_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Light_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Brightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Sound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Volume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Enabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3RingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][6]);
            }
            // Slot 7 feeds CustomStatus3StatusBusy_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[1][7]);
            }
            // Device 1, custom status 4 table, eight slots. For example,
            // customStatus4Settings[1][6] lands in CustomStatus4RingMode_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Light_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Brightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Sound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Volume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Enabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4RingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][6]);
            }
            // Slot 7 feeds CustomStatus4StatusBusy_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[1][7]);
            }
            // Device 1, custom status 5 table, eight slots. This is the last table for row 1. For
            // example, customStatus5Settings[1][1] lands in CustomStatus5Light_Device1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Light_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Brightness_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Sound_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Volume_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Enabled_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5RingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][6]);
            }
            // Slot 7 feeds CustomStatus5StatusBusy_Device1 and ends device 1.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device1 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[1][7]);
            }
            // Device 2 reads row 2 of every table, so each table needs three rows. If
            // incomingIMSettings had exactly two rows, the call would throw at this line. Devices
            // 0 and 1 would then be fully assigned in memory but not saved, and the finally block
            // would still set the event.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0]);
            }
            // Slot 6 feeds InComingIMRingMode_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.InComingIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6]);
            }
            // Device 2, incoming call table, seven slots. For example, incomingCallSettings[2][3]
            // lands in InComingCallBrightness_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            }
            // Slot 6 goes to IncomingCallRingMode_Device2, with the same Incoming spelling as the
            // other two devices.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
            }
            // Device 2, on-call table, seven slots. For example, onCallSettings[2][2] lands in
            // OnCallFlashSpeed_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            }
            // Slot 6 feeds OnCallRingMode_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
            }
            // Device 2, active table, seven slots. For example, activeSettings[2][5] lands in
            // ActiveVolume_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveLight_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveSound_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][0]);
            }
            // Slot 6 feeds ActiveRingMode_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(activeSettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.ActiveRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(activeSettings[2][6]);
            }
            // Device 2, away table, seven slots. For example, awaySettings[2][1] lands in
            // AwayLight_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            }
            // Slot 6 feeds AwayRingMode_Device2, the last read from the non-custom tables.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
            }
            // Device 2, first custom status table, eight slots. For example,
            // customStatusSettings[2][4] lands in CustomStatusSound_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusLight_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusSound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][6]);
            }
            // Slot 7 feeds CustomStatusStatusBusy_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatusSettings[2][7]);
            }
            // Device 2, custom status 1 table, eight slots. For example,
            // customStatus1Settings[2][5] lands in CustomStatus1Volume_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Light_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Brightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Sound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Volume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1Enabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1RingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][6]);
            }
            // Slot 7 feeds CustomStatus1StatusBusy_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus1Settings[2][7]);
            }
            // Device 2, custom status 2 table, eight slots. For example,
            // customStatus2Settings[2][1] lands in CustomStatus2Light_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Light_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Brightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Sound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Volume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2Enabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2RingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][6]);
            }
            // Slot 7 feeds CustomStatus2StatusBusy_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus2Settings[2][7]);
            }
            // Device 2, custom status 3 table, eight slots. For example,
            // customStatus3Settings[2][6] lands in CustomStatus3RingMode_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Light_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Brightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Sound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Volume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3Enabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3RingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][6]);
            }
            // Slot 7 feeds CustomStatus3StatusBusy_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus3Settings[2][7]);
            }
            // Device 2, custom status 4 table, eight slots. For example,
            // customStatus4Settings[2][0] lands in CustomStatus4Enabled_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Light_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Brightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Sound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Volume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4Enabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4RingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][6]);
            }
            // Slot 7 feeds CustomStatus4StatusBusy_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus4Settings[2][7]);
            }
            // Device 2, custom status 5 table, eight slots. This is the last per-device table. For
            // example, customStatus5Settings[2][3] lands in CustomStatus5Brightness_Device2.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][1])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Light_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][1]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][3])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Brightness_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][3]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][2])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][2]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][4])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Sound_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][4]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][5])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Volume_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][5]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][0])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5Enabled_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][0]);
            }
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][6])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5RingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][6]);
            }
            // Slot 7 feeds CustomStatus5StatusBusy_Device2 and is the last indexed read in the
            // method. Reaching the next line means all three rows of all eleven tables were long
            // enough.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][7])))
            {
                Properties.ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device2 = Localization.GetEnUsStringFromLocalizedString(customStatus5Settings[2][7]);
            }
            // customStatusList is a single value shared by all devices, not a table row. It
            // follows the same rule: if its converted form is null or empty, the stored list is
            // left as it was.
            if (!String.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(customStatusList)))
            {
                // As with the table slots, the conversion runs again here, and that second result
                // is what gets stored.
                Properties.ConfigSettingsSlack.Default.CustomStatusList = Localization.GetEnUsStringFromLocalizedString(customStatusList);
            }
            // This field is assigned directly, with no conversion and no null or empty check. The
            // value the field holds at this moment always replaces the stored SlackDndMode.
            Properties.ConfigSettingsSlack.Default.SlackDndMode = slackDndMode;
            // Assigned unconditionally, like the line above. The stored setting always matches the
            // field after a call that gets this far.
            Properties.ConfigSettingsSlack.Default.IncomingIMAlertTillImIsRead = incomingImAlertTillImIsRead;
            // Save writes the current values of ConfigSettingsSlack.Default, including every
            // property assigned above, to the settings store. It sits inside the try, so an
            // exception thrown by Save still passes through the finally block before it leaves
            // this method.
            Properties.ConfigSettingsSlack.Default.Save();
            }
            finally
            {
            // Lets waiters blocked at their WaitOne on mutexObject continue. It runs after Save
            // has returned, or after anything above has thrown.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
