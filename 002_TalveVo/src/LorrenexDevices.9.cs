using System.Diagnostics.Eventing.Reader;
using System.Management;
using System.Net.WebSockets;
using System.Threading;
using System.Windows.Forms;
using CiscoJabberClientLib;
using Newtonsoft.Json;
using WebSocketSharp;
using WebExTeamsClientLib;
using TeamsClientLib;
using Microsoft.Lync.Model;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        internal int selectedDeviceIndex = -1;
        internal string currentState = a.eg.뼾();
        internal string activeClients = a.eg.뻰뼯();
        internal bool needsRefresh = true;
        internal bool isActive = true;
        internal string statusName = a.eg.뼓뼨();
        internal string lightColor = a.eg.뼆뼜();
        internal string flashSetting = a.eg.뻽뽍();
        internal string soundSetting = a.eg.뻽뼡();
        internal string extraSetting1 = a.eg.뻽뼗();
        internal string extraSetting2 = a.eg.뻽뼝();
        private string extraSetting3 = a.eg.뻽뻳();
        internal System.Timers.Timer statusTimer = new System.Timers.Timer(6000);
        internal System.Timers.Timer reconnectTimer = new System.Timers.Timer(6000);
        internal System.Timers.Timer pollTimer = new System.Timers.Timer(6000);
        internal System.Threading.EventWaitHandle statusUpdateHandle = new EventWaitHandle(true, EventResetMode.ManualReset);
        private string lastClient = a.eg.뻽뼏();
        private string lastState = a.eg.뼾();

        internal class StatusEntry
        {
            internal bool IsSet;
            internal string Value;
        }

        #region Lorrenex Devices Methods
        /// <summary>
        /// Looks up the settings row for the selected device under the table that matches the given
        /// status. It copies colour, sound and flash, plus the extra settings when 뼓뼽 calls for
        /// them, and then passes the status on to 뼾. Statuses with no matching branch, and rows
        /// whose first column is not the enabled value, leave every field as it was.
        /// </summary>
        internal void UpdateStatusLight(string status)
        {
            // This starts false on every call and is only set when the row's first column matches,
            // so a row from an earlier call never carries over.
            bool enabled = false;
            // Returning here happens before the handle is touched, so an early exit never leaves
            // it reset.
            if (뼓뽕 || 뼓뽂 || mainConfigureForm.뼳뽌 || mainConfigureForm.뻰뽚)
            {
                return;
            }

            // The handle starts signalled and is manual-reset, so WaitOne followed by Reset
            // serialises callers: a second caller blocks until the Set at the end of this method.
            // Every path between here and the final Set must reach it, because an exception that
            // skips Set leaves all later calls blocked for good.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();

            // A null status falls straight through to Set, so it changes nothing and releases the
            // handle.
            if (status != null)
            {
                // The length and a single character only pick a branch cheaply; each branch still
                // compares the whole string, so a status of the right length but different text
                // does nothing.
                switch (status.Length)
                {
                    case 6:
                        switch (status[2])
                        {
                            case 'C':
                                if (status == a.eg.뼆뽐())
                                {
                                    // Column 0 of the row for the selected device is compared in
                                    // its en-US form, so the enabled check works whatever language
                                    // the settings table is shown in.
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        // Columns are read as 1 colour, 2 flash, 3 sound and 4 to
                                        // 6 the extra settings. With the extra settings in use a
                                        // row needs at least seven entries, otherwise indexing
                                        // throws and Set is skipped.
                                        lightColor = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][1];
                                        soundSetting = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][3];
                                        flashSetting = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][2];
                                        // Only these values of 뼓뼽 carry the three extra settings;
                                        // for any other value the extra fields keep whatever an
                                        // earlier call left in them.
                                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][4];
                                            extraSetting2 = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][5];
                                            extraSetting3 = mainConfigureForm.뼳뽁.뻽뻰[selectedDeviceIndex][6];
                                        }
                                        // 뼾 is called while the handle is still reset, so any code
                                        // it reaches that calls this method again on the same path
                                        // would wait on the handle forever.
                                        this.뼾(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                            case 'l':
                                if (status == a.eg.뼆뼍())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][1];
                                        soundSetting = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][3];
                                        flashSetting = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][2];
                                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][4];
                                            extraSetting2 = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][5];
                                            extraSetting3 = mainConfigureForm.뼳뽁.뻽뻿[selectedDeviceIndex][6];
                                        }
                                        this.뼾(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                        }
                        break;
                    case 4:
                        switch (status[0])
                        {
                            case 'A':
                                if (status == a.eg.뻽뼕())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][1];
                                        soundSetting = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][3];
                                        flashSetting = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][2];
                                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][4];
                                            extraSetting2 = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][5];
                                            extraSetting3 = mainConfigureForm.뼳뽁.뻽뼜[selectedDeviceIndex][6];
                                        }
                                        this.뼾(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                            case 'B':
                                if (status == a.eg.뻽뽈())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][1];
                                        soundSetting = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][3];
                                        flashSetting = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][2];
                                        if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][4];
                                            extraSetting2 = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][5];
                                            extraSetting3 = mainConfigureForm.뼳뽁.뻽뼋[selectedDeviceIndex][6];
                                        }
                                        this.뼾(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                        }
                        break;
                    case 12:
                        if (status == a.eg.뼆뻧())
                        {
                            if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                            {
                                enabled = true;
                            }
                            if (enabled)
                            {
                                lightColor = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][1];
                                soundSetting = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][3];
                                flashSetting = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    extraSetting1 = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][4];
                                    extraSetting2 = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][5];
                                    extraSetting3 = mainConfigureForm.뼳뽁.뻽뼳[selectedDeviceIndex][6];
                                }
                                this.뼾(a.eg.뻽뼴(), status);
                            }
                        }
                        break;
                    case 10:
                        if (status == a.eg.뼆뼛())
                        {
                            if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][0]).Equals(a.eg.뼯()))
                            {
                                enabled = true;
                            }
                            if (enabled)
                            {
                                lightColor = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][1];
                                soundSetting = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][3];
                                flashSetting = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][2];
                                if (뼓뼽 == 4 || 뼓뼽 == 16 || 뼓뼽 == 24 || 뼓뼽 == 21 || 뼓뼽 == 7 || 뼓뼽 == 13 || 뼓뼽 == 22 || 뼓뼽 == 6 || 뼓뼽 == 14)
                                {
                                    extraSetting1 = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][4];
                                    extraSetting2 = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][5];
                                    extraSetting3 = mainConfigureForm.뼳뽁.뻽뻵[selectedDeviceIndex][6];
                                }
                                this.뼾(a.eg.뻽뼴(), status);
                            }
                        }
                        break;
                    case 7:
                        if (status == a.eg.뼆뼆())
                        {
                            // This status applies no colour settings. It marks the light for
                            // refresh and calls 뻽 and then 뻶 in that order, still inside the
                            // locked section.
                            needsRefresh = true;
                            뻽();
                            뻶();
                        }
                        break;
                }
            }
            // Releases the next waiting caller. A status that matched no branch still reaches this
            // line.
            statusUpdateHandle.Set();
        }
        #endregion
    }
}
