/*
 * Turns a presence status string into a light command for the device slot picked by cardnum, with
 * one path for the generic device tables and one for the presence device tables. Both methods do
 * nothing while either radio flag or the configure form's busy or settings flag is set. Otherwise
 * they pass through Event_WaitHandle so that updates run one at a time. Each picks the settings
 * table for the status, treats the row at cardnum as switched on only when its first cell matches
 * the localized online text, copies the row's cells into shared instance fields and then calls
 * SendStatusCommand. An offline status turns the device off and releases it instead.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Blynclight;
using CiscoJabberClientLib;
using Clifton.Core.Pipes;
using DeskSign;
using TalveVo.Properties;
using TalveVo.sclightformsync;
using EmsPlatformServicesApi;
using FlaUI.Core;
using FlaUI.UIA3;
using MetroFramework;
using MetroFramework.Forms;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Extensions;
using PureCloudPlatform.Client.V2.Model;
using RingCentral;
using sclightformsync;
using static TalveVo.Properties.Resources;
using static MetroFramework.Drawing.MetroPaint;
using static sclightformsync.mainconfig;
using static System.Net.Mime.MediaTypeNames;
using static System.Object;
using static System.Windows.Forms.AxHost;
using Cursors = System.Windows.Forms.Cursors;
using Event = TalveVo.RingCentralEvent.Event;
using MessageBox = System.Windows.Forms.MessageBox;
using Timer = System.Windows.Forms.Timer;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Handles Available, Busy, Dnd, Infocus, Away and Offline. Any other string reaches no
        /// branch, so the call only takes and releases the gate. The five light branches repeat the
        /// same steps against different genericDeviceConfig tables, so a change to the row layout
        /// has to be made in each of them and in Presence_SetStatus.
        /// </summary>
        internal void Generic_SetStatus(string statusString)
        { 
            // Becomes true only when the chosen row is switched on, so a row whose first cell
            // holds anything but the localized online text sends nothing.
            bool isEnabled = false;

            // This check runs before WaitOne, so a skipped update never touches the gate. The
            // status is dropped, not queued.
            if ((radioAb1 || radioAb2) || (mainConfigureForm.applicationsBusy || mainConfigureForm.frmSettings))
                return;

            // WaitOne then Reset lets only one status update run at a time, and it is paired with
            // Set at the end. Set runs in a finally block, so an exception between them still
            // releases the handle.
            Event_WaitHandle.WaitOne();
            Event_WaitHandle.Reset();
            // The try begins after Reset, so the Set in the finally only runs once this call has
            // taken the gate.
            try
            {

            // Statuses are compared with == on strings, an exact and case-sensitive match, so
            // callers must pass the same text that the Globals.eg helpers return.
            if (statusString == Globals.eg.mStringAvailable())
            {
                // Cell [0] is the on switch for this slot. This lookup throws if the table has no
                // row at cardnum or if that first cell is null, and the finally still releases the
                // gate.
                if (mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                    isEnabled = true;

                if (isEnabled)
                {
                    // Every branch reads the row the same way: [1] card name, [2] platform, [3]
                    // serial number and [7] serial string, with [4] to [6] only for the board
                    // types below. A row therefore needs at least eight cells, and a shorter row
                    // throws at [7] after [1] to [3] have already been written.
                    mygenericcardname = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][1];
                    mygenericusbplatform = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][2];
                    mygenericusbserialnum = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][3];
                    mygenericserialstring = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][7];

                    // Only these nine eightbyteBoards values load the second serial, second
                    // platform and other serial. For any other value, for example 5, those three
                    // fields keep whatever an earlier call stored. With 16 and an eight-cell row,
                    // all seven fields are refreshed.
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][4];
                        mygenericusbplatform2 = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][5];
                        mygenericusbserialnumother = mainConfigureForm.genericDeviceConfig.availableListGeneric[cardnum][6];
                    }
                    // The row reaches this call only through the shared fields, which are all
                    // written before it, and they stay set after it returns.
                    SendStatusCommand(Globals.eg.mStringGenericCommand(), statusString);
                }
            }
            else if (statusString == Globals.eg.mStringBusy())
            {
                // Same steps as the available branch, reading busyListGeneric.
                if (mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                    isEnabled = true;

                if (isEnabled)
                {
                    mygenericcardname = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][1];
                    mygenericusbplatform = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][2];
                    mygenericusbserialnum = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][3];
                    mygenericserialstring = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][7];
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][4];
                        mygenericusbplatform2 = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][5];
                        mygenericusbserialnumother = mainConfigureForm.genericDeviceConfig.busyListGeneric[cardnum][6];
                    }
                    SendStatusCommand(Globals.eg.mStringGenericCommand(), statusString);
                }
            }
            else if (statusString == Globals.eg.mStringDnd())
            {
                // Same steps, reading dndListGeneric.
                if (mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                    isEnabled = true;

                if (isEnabled)
                {
                    mygenericcardname = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][1];
                    mygenericusbplatform = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][2];
                    mygenericusbserialnum = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][3];
                    mygenericserialstring = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][7];
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][4];
                        mygenericusbplatform2 = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][5];
                        mygenericusbserialnumother = mainConfigureForm.genericDeviceConfig.dndListGeneric[cardnum][6];
                    }
                    SendStatusCommand(Globals.eg.mStringGenericCommand(), statusString);
                }
            }
            else if (statusString == Globals.eg.mStringInfocus())
            {
                // Same steps, reading infocusListGeneric.
                if (mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                    isEnabled = true;

                if (isEnabled)
                {
                    mygenericcardname = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][1];
                    mygenericusbplatform = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][2];
                    mygenericusbserialnum = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][3];
                    mygenericserialstring = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][7];
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][4];
                        mygenericusbplatform2 = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][5];
                        mygenericusbserialnumother = mainConfigureForm.genericDeviceConfig.infocusListGeneric[cardnum][6];
                    }
                    SendStatusCommand(Globals.eg.mStringGenericCommand(), statusString);
                }
            }
            else if (statusString == Globals.eg.mStringAway())
            {
                // Same steps, reading awayListGeneric.
                if (mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                    isEnabled = true;

                if (isEnabled)
                {
                    mygenericcardname = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][1];
                    mygenericusbplatform = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][2];
                    mygenericusbserialnum = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][3];
                    mygenericserialstring = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][7];
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][4];
                        mygenericusbplatform2 = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][5];
                        mygenericusbserialnumother = mainConfigureForm.genericDeviceConfig.awayListGeneric[cardnum][6];
                    }
                    SendStatusCommand(Globals.eg.mStringGenericCommand(), statusString);
                }
            }
            else if (statusString == Globals.eg.mStringOffline())
            {
                // ownDevice is set before TurnOffDevice and ReleaseDevice are called. No table row
                // is read here, so offline acts even when the slot's rows are switched off.
                ownDevice = true;
                TurnOffDevice();
                ReleaseDevice();
            }

            }
            finally
            {
            // Runs on every exit from the try, including an exception from a table lookup or
            // SendStatusCommand, so a caller blocked in WaitOne can go on.
            Event_WaitHandle.Set();
            }
        }

        /// <summary>
        /// Sends the light command for a presence status. It picks the settings table for the
        /// status and then applies one shared row-loading step, which also loads the serial string
        /// at [7] as Generic_SetStatus does.
        /// </summary>
        internal void Presence_SetStatus(string statusString)
        {
            // Same early exit as Generic_SetStatus, and it is also checked before the gate is
            // taken.
            if ((radioAb1 || radioAb2) || (mainConfigureForm.applicationsBusy || mainConfigureForm.frmSettings))
                return;

            // This is the same handle Generic_SetStatus uses, so generic and presence updates also
            // wait for each other.
            Event_WaitHandle.WaitOne();
            Event_WaitHandle.Reset();
            try
            {

            // A null status skips every lookup and sends nothing, but it still releases the gate.
            if (statusString != null)
            {
                // Stays null for offline and for any string that matches no branch, and that is
                // what keeps the send step below from running in those cases.
                List<string[]> statusList = null;

                // DoNotDisturb and Dnd are checked as two different strings with separate tables.
                // The first match in this order wins.
                if (statusString == Globals.eg.mStringDoNotDisturb())
                    statusList = mainConfigureForm.presenceDeviceConfig.doNotDisturbListPresence;
                else if (statusString == Globals.eg.mStringAvailable())
                    statusList = mainConfigureForm.presenceDeviceConfig.availableListPresence;
                else if (statusString == Globals.eg.mStringUnknown())
                    statusList = mainConfigureForm.presenceDeviceConfig.unknownListPresence;
                else if (statusString == Globals.eg.mStringFree())
                    statusList = mainConfigureForm.presenceDeviceConfig.freeListPresence;
                else if (statusString == Globals.eg.mStringInfocus())
                    statusList = mainConfigureForm.presenceDeviceConfig.infocusListPresence;
                else if (statusString == Globals.eg.mStringDnd())
                    statusList = mainConfigureForm.presenceDeviceConfig.dndListPresence;
                else if (statusString == Globals.eg.mStringPhone())
                    statusList = mainConfigureForm.presenceDeviceConfig.phoneListPresence;
                else if (statusString == Globals.eg.mStringMute())
                    statusList = mainConfigureForm.presenceDeviceConfig.muteListPresence;
                else if (statusString == Globals.eg.mStringMeeting())
                    statusList = mainConfigureForm.presenceDeviceConfig.meetingListPresence;
                else if (statusString == Globals.eg.mStringInactive())
                    statusList = mainConfigureForm.presenceDeviceConfig.inactiveListPresence;
                else if (statusString == Globals.eg.mStringOffline())
                {
                    // Offline turns the device off here and leaves statusList null, so the shared
                    // step below is skipped and no presence command follows.
                    ownDevice = true;
                    TurnOffDevice();
                    ReleaseDevice();
                }

                // statusList[cardnum] throws if the table has no row for this slot. Set still
                // runs in the finally block, so the gate is released.
                if (statusList != null &&
                    statusList[cardnum][0].Equals(Localization.GetLocalizedString(Globals.eg.mStringOnline())))
                {
                    // Same cell layout as the generic tables: [1] to [3] and [7] always, and [4]
                    // to [6] only for the listed board types, otherwise keeping earlier values.
                    mygenericcardname = statusList[cardnum][1];
                    mygenericusbplatform = statusList[cardnum][2];
                    mygenericusbserialnum = statusList[cardnum][3];
                    mygenericserialstring = statusList[cardnum][7];
                    if ((eightbyteBoards == 4) || (eightbyteBoards == 16) || (eightbyteBoards == 24) ||
                        (eightbyteBoards == 21) || (eightbyteBoards == 7) || (eightbyteBoards == 13) ||
                        (eightbyteBoards == 22) || (eightbyteBoards == 6) || (eightbyteBoards == 14))
                    {
                        mygenericusbserialnum2 = statusList[cardnum][4];
                        mygenericusbplatform2 = statusList[cardnum][5];
                        mygenericusbserialnumother = statusList[cardnum][6];
                    }
                    // Unlike the generic path, this sends the presence command, with the status
                    // string passed through unchanged.
                    SendStatusCommand(Globals.eg.mStringPresenceCommand(), statusString);
                }
            }

            }
            finally
            {
            // Releases the gate on every exit, including the row lookup exception described above.
            Event_WaitHandle.Set();
            }
        }
    }
}
