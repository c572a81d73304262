/*
 * Manages several apps' light settings on one form, each app with four matching parts. A selector
 * handler stores the chosen list index on the app's object and enables or disables that app's
 * device functions, based on whether the device's activeClients string contains the app's token.
 * An apply method adds that token to the activeClients of every connected device, or of every slot
 * when none is connected, and then calls 뼃(). An identify handler stores a device index in a form
 * field, sets bIdentifying and starts a worker thread; the worker flashes the device, clears the
 * flag and calls a refresh method on a fixed list of app objects. Each identify index field is
 * shared between the UI thread and its worker, so it is written before the thread starts.
 */
using System;
using System.Windows.Forms;
using BriaClientConnect;
using Clifton.Core.Pipes;
using System.Threading;
using System.Management;
using System.Net.NetworkInformation;
using BroadViewClient;
using WebExTeamsClientLib;
using System.Timers;
using System.IO.Compression;
using TeamsClientLib;
using System.DirectoryServices.AccountManagement;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;
using RingCentral.Net;
using System.Net.WebSockets;
using FlaUI.UIA3;
using FlaUI.Core.AutomationElements;
using FlaUI.Core.Definitions;
using FlaUI.Core;
using System.Linq;
using System.Media;
using MetroFramework.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Runs on a worker thread, so every form update goes through BeginInvoke. It reads the
        /// device at identifyAppEDeviceIndex, and that index must stay unchanged until the method returns.
        /// </summary>
        private void 뽞()
        {
            try
            {
                // BeginInvoke only queues 뻽뼱 for the UI thread and returns at once, so the device
                // sequence below starts without waiting for the form update.
                BeginInvoke(new Action(뻽뼱));
                // A deviceType of 1 or 2 takes the four-cycle branch, and any other value takes
                // the single-set branch. Both hold the worker for about the same time: 4 × (330 +
                // 330) = 2640 ms against the 2600 ms sleep below.
                if (aoLorrenexDevices[identifyAppEDeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppEDeviceIndex].deviceType == 2)
                {// Voice Alert // Pulsing
                    // 뼓뼍 is set to true before the sequence, and this method never sets it back.
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼓뼍 = true;
                    aoLorrenexDevices[identifyAppEDeviceIndex].뻽();// turn device OFF
                    // 뼓뽐 gets the a.eg.뼆뼋() value in both branches, before any on/off call.
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼓뽐 = a.eg.뼆뼋();

                    // Each pass sleeps 660 ms. The sleeps block this worker thread only, so the
                    // form stays responsive during the roughly 2.6 s sequence.
                    for (int i = 0; i < 4; ++i)
                    {
                        aoLorrenexDevices[identifyAppEDeviceIndex].뼬();// turn device ON
                        System.Threading.Thread.Sleep(330);
                        aoLorrenexDevices[identifyAppEDeviceIndex].뼭();// turn device OFF
                        System.Threading.Thread.Sleep(330);
                    }// END FOR: (int i = 0; i < 4; ++i)
                }// END IF: (aoLorrenexDevices[identifyAppEDeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppEDeviceIndex].deviceType == 2)
                else
                {// Non-Voice Alert
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼬();// turn device ON
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼾((byte)3);
                    aoLorrenexDevices[identifyAppEDeviceIndex].뼍();
                    // This sleep holds the device in its current state before the reset steps
                    // after the try block.
                    System.Threading.Thread.Sleep(2600);
                }
            }
            catch (System.Exception)
            {
            }
            // This runs after the try block whether the sequence finished or threw, because the
            // empty catch absorbs every exception type. The device is therefore always handed
            // back.
            BeginInvoke(new Action(뻽뽙));
            // bIdentifying is cleared before 뻶() is called on the device, reversing the
            // set-then-뻶() order the starter method uses.
            aoLorrenexDevices[identifyAppEDeviceIndex].bIdentifying = false;
            aoLorrenexDevices[identifyAppEDeviceIndex].뻶();
            // These refresh calls, 23 in all, run directly on this worker thread rather than
            // through BeginInvoke. They follow the device reset, so each app object sees
            // bIdentifying already false.
            skypeApp.뼙();
            skypeApphome.뻶();
            broadsoftApp.뼽();
            exchangeApp.뽐();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }// END뽞()

        /// <summary>
        /// Selection-change handler for the 뻿뼞 list. It stores the chosen index on
        /// ciscoJabberCommApp, sets whether that app's device functions are on for the chosen slot,
        /// and refreshes the caption through 뽃().
        /// </summary>
        private void 뽌(object sender, System.EventArgs e)
        {

            try
            {
                // An entry at or past the connected-device count (iNumberOfLorrenexDevices) that matches this special
                // item is not a real light. The app's controls are hidden or disabled, and the
                // method returns before the index is stored.
                if (뻿뼞.SelectedIndex >= iNumberOfLorrenexDevices && 뻿뼞.SelectedItem.ToString() == a.eg.뼭())
                {
                    // Of the four controls changed here, the normal path below restores three; 뽄뼦
                    // stays disabled until other code enables it.
                    뻿뼭.Visible = false;
                    뻿뽄.Visible = false;
                    뻿뼓.Enabled = false;
                    뽄뼦.Enabled = false;
                    return;
                }

                뻿뼭.Visible = true;
                뻿뽄.Visible = true;
                뻿뼓.Enabled = true;

                // The index is stored before the >= 0 test, so -1 (no selection) is stored as
                // well. The range check below then skips the device lookup for it.
                ciscoJabberCommApp.뼙뻱 = 뻿뼞.SelectedIndex;

                if (뻿뼞.SelectedIndex >= 0)
                {
                    // 뻰뼦 is also written by the other selectors in this file, so it holds the
                    // index from whichever list changed most recently.
                    뻰뼦 = 뻿뼞.SelectedIndex;
                }

                // The upper bound is MAX_NUM_RADIO_BUTTONS, not the connected count. That lets a light that is listed
                // but not connected still be checked against its stored app list.
                if (ciscoJabberCommApp.뼙뻱 >= 0 && ciscoJabberCommApp.뼙뻱 < MAX_NUM_RADIO_BUTTONS)
                {
                    // A device's activeClients string lists the apps applied to it. An empty string means no
                    // app, so this app's functions are disabled.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[ciscoJabberCommApp.뼙뻱].activeClients))
                    {
                        // Contains is a substring test on the whole activeClients string, so the
                        // token is found wherever it sits in the list.
                        if (!aoLorrenexDevices[ciscoJabberCommApp.뼙뻱].activeClients.Contains(a.eg.뻽뼅()))
                        {
                            ciscoJabberCommApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            ciscoJabberCommApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        ciscoJabberCommApp.DisableDeviceFunctionsForActivities();
                    }
                }

                // 뽓() and 뽃() run even when the index failed the range check, so the controls and
                // caption are refreshed for every selection that is not the special entry.
                ciscoJabberCommApp.뽓();
                뽃();
            }
            catch
            {
            }
        }// END 뽌()

        /// <summary>
        /// Sets the 뻿뽄 caption to the localized text for a.eg.뼳뼠() when the selected slot's
        /// activeClients contains this app's token, and to the text for a.eg.뼳뻷() otherwise.
        /// </summary>
        private void 뽃()
        {
            if (뻿뼞.SelectedIndex >= 0)
            {
                // A null activeClients or an index past the array throws here; the catch then
                // leaves the caption with its previous text.
                try
                {
                    if (aoLorrenexDevices[뻿뼞.SelectedIndex].activeClients.Contains(a.eg.뻽뼅()))
                    {
                        뻿뽄.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뻿뽄.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }// END 뽃()

        /// <summary>
        /// Applies this app to every connected light (indices 0 to iNumberOfLorrenexDevices-1). Does nothing when no
        /// light is connected; 뼱() covers that case.
        /// </summary>
        internal void 뼏()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                // Four cases per device. A string equal to a.eg.뻰뼯() is replaced by the token
                // alone. A non-empty string without the token gets a.eg.뻵뼎() appended. A string
                // that already holds the token is left as is, so repeated calls add nothing. A
                // null or empty string becomes the token.
                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()))
                        {
                            // What is appended is a.eg.뻵뼎(), not the bare token, so a later
                            // Contains test for a.eg.뻽뼅() on this slot succeeds only if the
                            // appended text contains it.
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼎();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                    }
                }

                // These steps run once after every device has been tagged, so 뼃() sees the final
                // activeClients values. 뻡() runs whether or not 뼓뼲 is set.
                ciscoJabberCommApp.EnableDeviceFunctionsForActivities();
                ciscoJabberCommApp.뽓();
                뼃();
                if (뼓뼲)
                {
                    ciscoJabberCommApp.뻶();
                }// END IF: (뼓뼲 == true)
                ciscoJabberCommApp.뻡();
            }
            catch
            {
            }
        }// END 뼏()

        /// <summary>
        /// Only acts when no light is connected. It then tags every slot up to MAX_NUM_RADIO_BUTTONS, so the settings
        /// are ready when a light appears.
        /// </summary>
        internal void 뼱()
        {
            try
            {
                // The test is == 0, not <= 0, so a negative count makes this a no-op, just as it
                // does in 뼏().
                if (iNumberOfLorrenexDevices == 0)
                {
                    // Unlike 뼏(), this loop has no case for an exact a.eg.뻰뼯() value. Such a slot
                    // gets the suffix appended instead of being replaced.
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼎();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                        }
                    }

                    // This path ends after the optional 뻶() and has no closing 뻡() call, unlike
                    // 뼏().
                    ciscoJabberCommApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    ciscoJabberCommApp.뽓();
                    뼃();
                    if (뼓뼲)
                    {
                        ciscoJabberCommApp.뻶();
                    }// END IF: (뼓뼲 == true)
                }// END IF: (iNumberOfLorrenexDevices == 0)
            }
            catch (System.Exception)
            {
            }
        }// END 뼱()

        /// <summary>
        /// Click handler for the identify action tied to the 뻿뼞 list. It starts nothing when no
        /// device is connected or no row is selected.
        /// </summary>
        private void 뼂(object sender, System.EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }
            int index = 뻿뼞.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // Past these two guards the index is at least 0, and 뻧() uses it directly as an
            // aoLorrenexDevices index.
            뻧(index);
        }

        /// <summary>
        /// Records the device index in 뼳뻬 and marks the device as identifying. It then starts 뽙 on
        /// a new thread, so the 2.6 s sequence does not block the form.
        /// </summary>
        private void 뻧(int deviceIndex)
        {
            // 뽙 reads 뼳뻬 at every step. It is assigned before Start, and it must not change until
            // that worker returns.
            뼳뻬 = deviceIndex;

            aoLorrenexDevices[뼳뻬].bIdentifying = true;
            // 뻶() is called right after bIdentifying is set, and the worker repeats the same pair
            // with the flag cleared when it finishes.
            aoLorrenexDevices[뼳뻬].뻶();

            // A new Thread is a foreground thread by default, so the process stays alive until
            // this worker returns. The thread object is kept in 뼳뼶.
            뼳뼶 = new System.Threading.Thread(new System.Threading.ThreadStart(뽙));
            뼳뼶.Priority = System.Threading.ThreadPriority.Normal;
            뼳뼶.Start();
        }

        /// <summary>
        /// Worker for the 뻿뼞 identify action. It runs the same sequence as 뽞 against 뼳뻬 and posts
        /// 뻽뽍 before and 뻽뼶 after to the UI thread.
        /// </summary>
        private void 뽙()
        {
            try
            {
                BeginInvoke(new Action(뻽뽍));
                // deviceType 1 or 2 gives four on/off cycles of 660 ms each; any other type gets
                // one set followed by a 2600 ms hold.
                if (aoLorrenexDevices[뼳뻬].deviceType == 1 || aoLorrenexDevices[뼳뻬].deviceType == 2)
                {// Voice Alert // Pulsing
                    aoLorrenexDevices[뼳뻬].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻬].뻽();// turn device OFF
                    aoLorrenexDevices[뼳뻬].뼓뽐 = a.eg.뼆뼋();

                    for (int i = 0; i < 4; ++i)
                    {
                        aoLorrenexDevices[뼳뻬].뼬();// turn device ON
                        System.Threading.Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻬].뼭();// turn device OFF 
                        System.Threading.Thread.Sleep(330);
                    }// END FOR: (int i = 0; i < 4; ++i)
                }// END IF: (aoLorrenexDevices[뼳뻬].deviceType == 1 || aoLorrenexDevices[뼳뻬].deviceType == 2)
                else
                {// Non-Voice Alert
                    aoLorrenexDevices[뼳뻬].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻬].뼬();// turn device ON
                    aoLorrenexDevices[뼳뻬].뼾((byte)3);
                    aoLorrenexDevices[뼳뻬].뼍();
                    System.Threading.Thread.Sleep(2600);
                }
            }
            catch (System.Exception)
            {
            }

            // This is reached whether or not the sequence threw, since the catch above is empty.
            // The reset and refresh calls below therefore always run.
            BeginInvoke(new Action(뻽뼶));
            aoLorrenexDevices[뼳뻬].bIdentifying = false;
            aoLorrenexDevices[뼳뻬].뻶();
            // The same fixed refresh list as in 뽞, called on this worker thread. Here exchangeApp
            // is called before broadsoftApp.
            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }// END 뽙()


        /// <summary>
        /// Selector for the second app. Same rules as 뽌(), but it checks the 뻽뻷() token and stores
        /// the index in teamsApp.
        /// </summary>
        private void 뼇(object sender, System.EventArgs e)
        {

            try
            {
                if (뽄뻾.SelectedIndex >= iNumberOfLorrenexDevices && 뽄뻾.SelectedItem.ToString() == a.eg.뼭())
                {
                    // Only 뼋뼎 is re-enabled on the normal path below; 뼋뽉 stays disabled after this
                    // branch has run.
                    뽄뼍.Visible = false;
                    뽄뻶.Visible = false;
                    뼋뼎.Enabled = false;
                    뼋뽉.Enabled = false;
                    return;
                }

                뽄뼍.Visible = true;
                뽄뻶.Visible = true;
                뼋뼎.Enabled = true;

                // Stored before the >= 0 test, so -1 reaches teamsApp as well. The range check
                // below keeps it out of the array lookup.
                teamsApp.뼀뼺 = 뽄뻾.SelectedIndex;

                if (뽄뻾.SelectedIndex >= 0)
                {
                    뻰뼦 = 뽄뻾.SelectedIndex;
                }

                // MAX_NUM_RADIO_BUTTONS is the bound here, so a slot at or past the connected
                // count can still be tested, provided it is not the special entry handled above.
                if (teamsApp.뼀뼺 >= 0 && teamsApp.뼀뼺 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[teamsApp.뼀뼺].activeClients))
                    {
                        if (!aoLorrenexDevices[teamsApp.뼀뼺].activeClients.Contains(a.eg.뻽뻷()))
                        {
                            teamsApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            teamsApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        teamsApp.DisableDeviceFunctionsForActivities();
                    }
                }

                // Runs whatever the range check decided, followed by the caption refresh in 뽍().
                teamsApp.뽓();
                뽍();
            }
            catch
            {
            }
        }// END 뼇()

        /// <summary>
        /// Sets the 뽄뻶 caption from a.eg.뼳뼠() or a.eg.뼳뻷(), depending on whether the selected
        /// slot's activeClients contains a.eg.뻽뻷(). Any exception leaves the caption unchanged.
        /// </summary>
        private void 뽍()
        {
            if (뽄뻾.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뽄뻾.SelectedIndex].activeClients.Contains(a.eg.뻽뻷()))
                    {
                        뽄뻶.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뽄뻶.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }// END 뽍()

        /// <summary>
        /// Same tagging rules as 뼏(), using this app's token and the ringCentralButton3() suffix. The extra step
        /// depends on bTeamsConfigurationEnabled.
        /// </summary>
        internal void 뼶()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                // Only connected devices, indices 0 to iNumberOfLorrenexDevices - 1, are tagged.
                // An exact a.eg.뻰뼯() value is replaced by the token, and other non-empty strings
                // without the token get a.eg.뻿뼾() appended.
                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼾();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                    }
                }
                // These run once after the loop. teamsApp.뻡() runs whether or not
                // bTeamsConfigurationEnabled is set.
                teamsApp.EnableDeviceFunctionsForActivities();
                teamsApp.뽓();
                뼃();
                if (bTeamsConfigurationEnabled)
                {
                    teamsApp.뻶();
                }// END IF: (bTeamsConfigurationEnabled == true)
                teamsApp.뻡();
            }
            catch
            {
            }
        }// END 뼶()

        /// <summary>
        /// Acts only when iNumberOfLorrenexDevices is 0, like 뼱(), and covers every slot up to MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        internal void 뻲()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    // With no device connected, all MAX_NUM_RADIO_BUTTONS slots are tagged, and a
                    // slot equal to a.eg.뻰뼯() gets the suffix rather than being replaced.
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼾();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                        }
                    }

                    // This path ends after the optional 뻶() step and has no teamsApp.뻡() call.
                    teamsApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    teamsApp.뽓();
                    뼃();
                    if (bTeamsConfigurationEnabled)
                    {
                        teamsApp.뻶();
                    }// END IF: (bTeamsConfigurationEnabled == true)
                }// END IF: (iNumberOfLorrenexDevices == 0)
            }
            catch (System.Exception)
            {
            }
        }// END 뻲()

        /// <summary>
        /// Click handler for the identify action tied to the 뽄뻾 list. It needs at least one
        /// connected device and a selected row before it calls 뻡().
        /// </summary>
        private void 뼔(object sender, System.EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }
            int index = 뽄뻾.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            뻡(index);
        }

        /// <summary>
        /// Stores the index in 뼳뻴, sets bIdentifying and calls 뻶() on that device, then starts 뽠 on
        /// a new foreground thread kept in 뼳뻲.
        /// </summary>
        private void 뻡(int deviceIndex)
        {
            // 뽠 reads 뼳뻴 throughout its run, so the field must stay unchanged until that worker
            // returns.
            뼳뻴 = deviceIndex;


            aoLorrenexDevices[뼳뻴].bIdentifying = true;
            aoLorrenexDevices[뼳뻴].뻶();

            뼳뻲 = new System.Threading.Thread(new System.Threading.ThreadStart(뽠));
            뼳뻲.Priority = System.Threading.ThreadPriority.Normal;
            뼳뻲.Start();
        }

        /// <summary>
        /// Worker for the 뽄뻾 identify action. It follows the same sequence and timings as 뽙 against
        /// 뼳뻴, posting 뻽뻲 at the start and 뻽뽠 at the end.
        /// </summary>
        private void 뽠()
        {
            try
            {
                BeginInvoke(new Action(뻽뻲));
                if (aoLorrenexDevices[뼳뻴].deviceType == 1 || aoLorrenexDevices[뼳뻴].deviceType == 2)
                {// Voice Alert // Pulsing
                    aoLorrenexDevices[뼳뻴].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻴].뻽();// turn device OFF
                    aoLorrenexDevices[뼳뻴].뼓뽐 = a.eg.뼆뼋();

                    for (int i = 0; i < 4; ++i)
                    {
                        aoLorrenexDevices[뼳뻴].뼬();// turn device ON
                        System.Threading.Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻴].뼭();// turn device OFF 
                        System.Threading.Thread.Sleep(330);
                    }// END FOR: (int i = 0; i < 4; ++i)
                }// END IF: (aoLorrenexDevices[뼳뻴].deviceType == 1 || aoLorrenexDevices[뼳뻴].deviceType == 2)
                else
                {// Non-Voice Alert
                    aoLorrenexDevices[뼳뻴].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻴].뼬();// turn device ON
                    aoLorrenexDevices[뼳뻴].뼾((byte)3);
                    aoLorrenexDevices[뼳뻴].뼍();
                    System.Threading.Thread.Sleep(2600);
                }
            }
            catch (System.Exception)
            {
            }

            // Reached on both normal and exception paths, so bIdentifying is always cleared for 뼳뻴
            // and the refresh list always runs.
            BeginInvoke(new Action(뻽뽠));
            aoLorrenexDevices[뼳뻴].bIdentifying = false;
            aoLorrenexDevices[뼳뻴].뻶();

            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }// END 뽠()


        /// <summary>
        /// Selector for the third app. It checks the 뻽뼯() token and, unlike the others, finishes
        /// with 뻶() on slackApp.
        /// </summary>
        private void 뻮(object sender, System.EventArgs e)
        {

            try
            {
                if (뽄뻮.SelectedIndex >= iNumberOfLorrenexDevices && 뽄뻮.SelectedItem.ToString() == a.eg.뼭())
                {
                    // slackButton1 and slackAppliedCaption are hidden and 뽄뼑 and 뽄뽖 are disabled;
                    // only 뽄뼑 is re-enabled on the normal path below.
                    slackButton1.Visible = false;
                    slackAppliedCaption.Visible = false;
                    뽄뼑.Enabled = false;
                    뽄뽖.Enabled = false;
                    return;
                }

                slackButton1.Visible = true;
                slackAppliedCaption.Visible = true;
                뽄뼑.Enabled = true;

                // Stored before the >= 0 test, so slackApp.뽒뼗 can be -1. The range check below
                // then skips the device lookup.
                slackApp.뽒뼗 = 뽄뻮.SelectedIndex;

                if (뽄뻮.SelectedIndex >= 0)
                {
                    뻰뼦 = 뽄뻮.SelectedIndex;
                }

                // As with the other selectors, the bound is MAX_NUM_RADIO_BUTTONS, not the
                // connected count.
                if (slackApp.뽒뼗 >= 0 && slackApp.뽒뼗 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[slackApp.뽒뼗].activeClients))
                    {
                        if (!aoLorrenexDevices[slackApp.뽒뼗].activeClients.Contains(a.eg.뻽뼯()))
                        {
                            slackApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            slackApp.EnableDeviceFunctionsForActivitiesForAppliedDevice() ;
                        }
                    }
                    else
                    {
                        slackApp.DisableDeviceFunctionsForActivities();
                    }
                }

                slackApp.뻶();
                뻯();
            }
            catch
            {
            }
        }// END 뻮()

        /// <summary>
        /// Sets slackAppliedCaption from a.eg.뼳뼠() when the selected slot contains a.eg.뻽뼯(), and
        /// from a.eg.뼳뻷() otherwise. Exceptions leave the caption unchanged.
        /// </summary>
        private void 뻯()
        {
            if (뽄뻮.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뽄뻮.SelectedIndex].activeClients.Contains(a.eg.뻽뼯()))
                    {
                        slackAppliedCaption.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        slackAppliedCaption.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }// END 뻯()

        /// <summary>
        /// Tagging rules as in 뼏(), with the ringCentralSettingText() suffix. 뼓뽑 controls the 뻵() step, and 뻾() always
        /// runs last.
        /// </summary>
        internal void 뻺()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                // Tags connected devices only. An exact a.eg.뻰뼯() value becomes a.eg.뻽뼯(), and
                // other non-empty strings without it get a.eg.뻿뻽() appended.
                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻽();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                    }
                }

                // These run once after the loop, with slackApp.뻶() before 뼃() and the optional 뻵()
                // before the closing 뻾().
                slackApp.EnableDeviceFunctionsForActivities();
                slackApp.뻶();
                뼃();
                if (뼓뽑)
                {
                    slackApp.뻵();
                }// END IF: (뼓뽑 == true)
                slackApp.뻾();
            }
            catch
            {
            }
        }// END 뻺()

        /// <summary>
        /// Acts only when no light is connected. It then tags all slots up to MAX_NUM_RADIO_BUTTONS with this app's
        /// token.
        /// </summary>
        internal void 뼫()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    // All MAX_NUM_RADIO_BUTTONS slots are tagged. There is no a.eg.뻰뼯()
                    // replacement case and no closing 뻾() call here.
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                        }
                    }

                    slackApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    slackApp.뻶();
                    뼃();
                    if (뼓뽑)
                    {
                        slackApp.뻵();
                    }// END IF: (뼓뽑 == true)
                }// END IF: (iNumberOfLorrenexDevices == 0)
            }
            catch (System.Exception)
            {
            }
        }// END 뼫()

        /// <summary>
        /// Click handler for the identify action tied to the 뽄뻮 list. It returns early when no
        /// device is connected or nothing is selected.
        /// </summary>
        private void 뼢(object sender, System.EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }
            int index = 뽄뻮.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            뼽(index);
        }

        /// <summary>
        /// Stores the index in 뼳뼰 before starting 뻳 on the new thread kept in 뼳뻺, so the worker
        /// reads the intended device.
        /// </summary>
        private void 뼽(int deviceIndex)
        {
            뼳뼰 = deviceIndex;

            aoLorrenexDevices[뼳뼰].bIdentifying = true;
            aoLorrenexDevices[뼳뼰].뻶();

            뼳뻺 = new System.Threading.Thread(new System.Threading.ThreadStart(뻳));
            뼳뻺.Priority = System.Threading.ThreadPriority.Normal;
            뼳뻺.Start();
        }

        /// <summary>
        /// Worker for the 뽄뻮 identify action. It follows the same sequence as 뽙 against 뼳뼰, posting
        /// 뻽뻯 before and 뻽뻺 after to the UI thread.
        /// </summary>
        private void 뻳()
        {
            try
            {
                BeginInvoke(new Action(뻽뻯));
                if (aoLorrenexDevices[뼳뼰].deviceType == 1 || aoLorrenexDevices[뼳뼰].deviceType == 2)
                {// Voice Alert // Pulsing
                    aoLorrenexDevices[뼳뼰].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼰].뻽();// turn device OFF
                    aoLorrenexDevices[뼳뼰].뼓뽐 = a.eg.뼆뼋();

                    for (int i = 0; i < 4; ++i)
                    {
                        aoLorrenexDevices[뼳뼰].뼬();// turn device ON
                        System.Threading.Thread.Sleep(330);
                        aoLorrenexDevices[뼳뼰].뼭();// turn device OFF 
                        System.Threading.Thread.Sleep(330);
                    }// END FOR: (int i = 0; i < 4; ++i)
                }// END IF: (aoLorrenexDevices[뼳뼰].deviceType == 1 || aoLorrenexDevices[뼳뼰].deviceType == 2)
                else
                {// Non-Voice Alert
                    aoLorrenexDevices[뼳뼰].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뼰].뼬();// turn device ON
                    aoLorrenexDevices[뼳뼰].뼾((byte)3);
                    aoLorrenexDevices[뼳뼰].뼍();
                    System.Threading.Thread.Sleep(2600);
                }
            }
            catch (System.Exception)
            {
            }

            // Runs whether the sequence finished or threw, clearing bIdentifying on 뼳뼰 and calling
            // the same refresh list as the other workers.
            BeginInvoke(new Action(뻽뻺));
            aoLorrenexDevices[뼳뼰].bIdentifying = false;
            aoLorrenexDevices[뼳뼰].뻶();
            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }// END 뻳()


        /// <summary>
        /// Selection-change handler for the 뽄뽃 list. It stores the index on 뼳뼡 and enables that
        /// object's device functions only when the slot's activeClients contains a.eg.뻽뽝().
        /// </summary>
        private void 뼑(object sender, System.EventArgs e)
        {

            try
            {
                if (뽄뽃.SelectedIndex >= iNumberOfLorrenexDevices && 뽄뽃.SelectedItem.ToString() == a.eg.뼭())
                {
                    // 뽄뽍 and 뽄뽞 are hidden and 뽄뻢 and 뽄뼚 are disabled; the normal path below
                    // restores all of them except 뽄뼚.
                    뽄뽍.Visible = false;
                    뽄뽞.Visible = false;
                    뽄뻢.Enabled = false;
                    뽄뼚.Enabled = false;
                    return;
                }

                뽄뽍.Visible = true;
                뽄뽞.Visible = true;
                뽄뻢.Enabled = true;

                // Stored before the >= 0 test, so -1 can reach 뼳뼡.뽕뼸. The range check keeps it out
                // of the array lookup.
                뼳뼡.뽕뼸 = 뽄뽃.SelectedIndex;

                if (뽄뽃.SelectedIndex >= 0)
                {
                    뻰뼦 = 뽄뽃.SelectedIndex;
                }

                // The bound is MAX_NUM_RADIO_BUTTONS, so listed slots that are not connected are
                // still checked against their stored activeClients.
                if (뼳뼡.뽕뼸 >= 0 && 뼳뼡.뽕뼸 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼡.뽕뼸].activeClients))
                    {
                        if (!aoLorrenexDevices[뼳뼡.뽕뼸].activeClients.Contains(a.eg.뻽뽝()))
                        {
                            뼳뼡.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            뼳뼡.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        뼳뼡.DisableDeviceFunctionsForActivities();
                    }
                }

                // 뽓() and the caption refresh run for every selection except the special entry
                // that returned early above.
                뼳뼡.뽓();
                뽜();
            }
            catch
            {
            }
        }// END 뼑()

        /// <summary>
        /// Sets 뽄뽞 from a.eg.뼳뼠() when the selected slot's activeClients contains a.eg.뻽뽝(), and
        /// from a.eg.뼳뻷() otherwise. Exceptions leave the text as it was.
        /// </summary>
        private void 뽜()
        {
            if (뽄뽃.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뽄뽃.SelectedIndex].activeClients.Contains(a.eg.뻽뽝()))
                    {
                        뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뽄뽞.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }// END 뽜()

        /// <summary>
        /// Same tagging rules, with the ringCentralSettingTitle() suffix. 뼓뻪 controls the 뻰() step, and 뻶() always runs
        /// afterwards.
        /// </summary>
        internal void 뻩()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                // Tags connected devices only. An exact a.eg.뻰뼯() value becomes a.eg.뻽뽝(), and
                // other non-empty strings without it get a.eg.뻿뼆() appended.
                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼆();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                    }
                }
                // These run once after all devices are tagged, so 뼃() sees the final strings.
                뼳뼡.EnableDeviceFunctionsForActivities(); 
                뼳뼡.뽓(); 
                뼃();
                if (뼓뻪)
                {
                    뼳뼡.뻰();
                }// END IF: (뼓뻪 == true)
                뼳뼡.뻶();
            }
            catch
            {
            }
        }// END 뻩()

        /// <summary>
        /// Acts only when iNumberOfLorrenexDevices is 0 and covers every slot up to MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        internal void 뼺()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    // All MAX_NUM_RADIO_BUTTONS slots are tagged, and a slot equal to a.eg.뻰뼯()
                    // gets the suffix rather than being replaced.
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼆();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                        }
                    }

                    // This path ends after the optional 뻰() step, with no closing 뼳뼡.뻶() call as
                    // in 뻩().
                    뼳뼡.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼡.뽓();
                    뼃();
                    if (뼓뻪)
                    {
                        뼳뼡.뻰();
                    }// END IF: (뼓뻪 == true)
                }// END IF: (iNumberOfLorrenexDevices == 0)
            }
            catch (System.Exception)
            {
            }
        }// END 뼺()

        /// <summary>
        /// Click handler for the identify action tied to the 뽄뽃 list. It needs a connected device
        /// and a selected row before it calls 뼍().
        /// </summary>
        private void 뽇(object sender, System.EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }
            int index = 뽄뽃.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            뼍(index);
        }

        /// <summary>
        /// Stores the index in 뼳뼧 and marks the device as identifying, then starts 뼐 on a new
        /// foreground thread kept in 뼳뼫.
        /// </summary>
        private void 뼍(int deviceIndex)
        {
            // 뼐 reads 뼳뼧 at every step, so it must stay unchanged until that worker returns.
            뼳뼧 = deviceIndex;

            aoLorrenexDevices[뼳뼧].bIdentifying = true;
            aoLorrenexDevices[뼳뼧].뻶();

            뼳뼫 = new System.Threading.Thread(new System.Threading.ThreadStart(뼐));
            뼳뼫.Priority = System.Threading.ThreadPriority.Normal;
            뼳뼫.Start();
        }

        /// <summary>
        /// Worker for the 뽄뽃 identify action. It follows the same sequence as 뽙 against 뼳뼧, posting
        /// 뻽뼫 before and 뻽뻳 after to the UI thread.
        /// </summary>
        private void 뼐()
        {
            try
            {
                BeginInvoke(new Action(뻽뼫));
                if (aoLorrenexDevices[뼳뼧].deviceType == 1 || aoLorrenexDevices[뼳뼧].deviceType == 2)
                {// Voice Alert // Pulsing
                    aoLorrenexDevices[뼳뼧].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼧].뻽();// turn device OFF
                    aoLorrenexDevices[뼳뼧].뼓뽐 = a.eg.뼆뼋();

                    for (int i = 0; i < 4; ++i)
                    {
                        aoLorrenexDevices[뼳뼧].뼬();// turn device ON
                        System.Threading.Thread.Sleep(330);
                        aoLorrenexDevices[뼳뼧].뼭();// turn device OFF 
                        System.Threading.Thread.Sleep(330);
                    }// END FOR: (int i = 0; i < 4; ++i)
                }// END IF: (aoLorrenexDevices[뼳뼧].deviceType == 1 || aoLorrenexDevices[뼳뼧].deviceType == 2)
                else
                {// Non-Voice Alert
                    aoLorrenexDevices[뼳뼧].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뼧].뼬();// turn device ON
                    aoLorrenexDevices[뼳뼧].뼾((byte)3);
                    aoLorrenexDevices[뼳뼧].뼍();
                    System.Threading.Thread.Sleep(2600);
                }
            }
            catch (System.Exception)
            {
            }

            // Reached on both normal and exception paths, so bIdentifying is always cleared for 뼳뼧
            // before the refresh list runs on this thread.
            BeginInvoke(new Action(뻽뻳));
            aoLorrenexDevices[뼳뼧].bIdentifying = false;
            aoLorrenexDevices[뼳뼧].뻶();
            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }// END 뼐()


        /// <summary>
        /// Selector for the fifth app. It checks the 뻽뽖() token and stores the index in zoomApp.
        /// </summary>
        private void 뼴(object sender, System.EventArgs e)
        {

            try
            {
                if (뻿뻤.SelectedIndex >= iNumberOfLorrenexDevices && 뻿뻤.SelectedItem.ToString() == a.eg.뼭())
                {
                    // zoomAppliedCaption and zoomButton3 are hidden and both grid views disabled;
                    // only zoomStatusGridView is re-enabled on the normal path below.
                    zoomAppliedCaption.Visible = false;
                    zoomButton3.Visible = false;
                    zoomStatusGridView.Enabled = false;
                    zoomSettingsGridView.Enabled = false;
                    return;
                }

                zoomAppliedCaption.Visible = true;
                zoomButton3.Visible = true;
                zoomStatusGridView.Enabled = true;

                // Stored before the >= 0 test, so -1 can reach zoomApp.뽂뽃. The range check below
                // skips the lookup in that case.
                zoomApp.뽂뽃 = 뻿뻤.SelectedIndex;

                if (뻿뻤.SelectedIndex >= 0)
                {
                    뻰뼦 = 뻿뻤.SelectedIndex;
                }

                if (zoomApp.뽂뽃 >= 0 && zoomApp.뽂뽃 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[zoomApp.뽂뽃].activeClients))
                    {
                        if (!aoLorrenexDevices[zoomApp.뽂뽃].activeClients.Contains(a.eg.뻽뽖()))
                        { 
                            zoomApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            zoomApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        zoomApp.DisableDeviceFunctionsForActivities();
                    }
                }

                // Runs for every selection except the special entry, followed by the zoomButton3
                // caption refresh in 뽋().
                zoomApp.뽓();
                뽋();
            }
            catch
            {
            }
        }// END 뼴()

        /// <summary>
        /// Sets zoomButton3's text from a.eg.뼳뼠() when the selected slot's activeClients contains
        /// a.eg.뻽뽖(), and from a.eg.뼳뻷() otherwise. Exceptions leave the text unchanged.
        /// </summary>
        private void 뽋()
        {
            if (뻿뻤.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻿뻤.SelectedIndex].activeClients.Contains(a.eg.뻽뽖()))
                    {
                        zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }// END 뽋()

        /// <summary>
        /// Same tagging rules, with the 뻿뽓() suffix. bZoomConfigurationEnabled controls the extra 뻶() step, and 뻡() always
        /// runs last.
        /// </summary>
        internal void 뽀()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                // Tags connected devices only. An exact a.eg.뻰뼯() value becomes a.eg.뻽뽖(), and
                // other non-empty strings without it get a.eg.뻿뽓() appended, so a slot that
                // already has the token is not tagged twice.
                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽖();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뽓();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽖();
                    }
                }

                // These run once after the loop, so 뼃() sees every device's final activeClients
                // value.
                zoomApp.EnableDeviceFunctionsForActivities(); 
                zoomApp.뽓(); 
                뼃();
                if (bZoomConfigurationEnabled)
                {
                    zoomApp.뻶();
                }// END IF: (bZoomConfigurationEnabled == true)
                zoomApp.뻡();
            }
            catch
            {
            }
        }// END 뽀()
    }// END CLASS DEFINITION MainConfigureForm
}
