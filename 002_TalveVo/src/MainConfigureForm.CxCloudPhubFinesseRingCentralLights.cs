/*
 * Lets a user pick a light for each of several application tabs, apply an application to the
 * lights, and make a chosen light flash so it can be found. Each selection handler shows or hides
 * that tab's controls and stores the index in the application object and in the shared field 뻰뼦.
 * It then enables or disables that application's functions according to whether the light's
 * activeClients string already holds the application's value, and refreshes the tab's button
 * label. Apply methods write that value into activeClients across the device array. Test handlers
 * store an index field before starting a worker thread that flashes the light and then calls a
 * refresh method on every application object.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using Blynclight;
using Newtonsoft.Json;
using TalveVo;
using System.Net.Http;
using System.Net.Security;
using System.Net.WebSockets;
using System.Text.Json;
using System.Threading;
using CommunicatorLib;
using System.ServiceModel;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using Timer = System.Windows.Forms.Timer;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
      /// <summary>
      /// Apply path for zoomApp that runs only when no device count is reported. Each slot is
      /// tested against a.eg.뻽뽖(), and the value from a.eg.뻿뽓() is appended where the test fails.
      /// Exceptions from any step are caught and dropped, so a failure partway through leaves the
      /// slots already written as they are.
      /// </summary>
      internal void 뼿()
      {
          try
          {
              // Runs only when iNumberOfLorrenexDevices is zero. It then walks all MAX_NUM_RADIO_BUTTONS entries, not the first iNumberOfLorrenexDevices.
              if (iNumberOfLorrenexDevices == 0)
              {
                  // Example: a slot holding a value that lacks a.eg.뻽뽖() gets a.eg.뻿뽓() added to
                  // its end. A slot with an empty string gets a.eg.뻽뽖() in its place.
                  for (int nCnt = 0; nCnt < MAX_NUM_RADIO_BUTTONS; nCnt++)
                      if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                      {
                          // The marker is appended only when missing, so applying again never adds
                          // it twice. An empty or null activeClients is replaced outright instead.
                          if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뽖()))
                              aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뽓();
                      }
                      else
                      {
                          aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뽖();
                      }
                  // The no-device enable variant is called only after every slot has been written.
                  // Any code that reads activeClients during the enable step therefore sees the
                  // finished array.
                  zoomApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                  zoomApp.뽓();
                  뼃();
                  // 뻶 is called only when bZoomConfigurationEnabled is set.
                  if (bZoomConfigurationEnabled)
                      zoomApp.뻶();
              }
          }
          catch (Exception ex)
          {

          }
    }

        /// <summary>
        /// Click handler for the test control on the tab that uses the list 뻿뻤. It reads the
        /// selection once and hands the index to 뽘, which starts the flashing.
        /// </summary>
        private void 뽛(object sender, EventArgs e)
    {
        // With iNumberOfLorrenexDevices at zero or below, or no light chosen, the test does nothing, so the array is never indexed.
        if (iNumberOfLorrenexDevices <= 0 || 뻿뻤.SelectedIndex < 0)
            return;

        // The index is copied into a local, so later changes to the list selection do not change
        // which light 뽘 is given.
        int nIndex = 뻿뻤.SelectedIndex;
        뽘(nIndex);
    }

    /// <summary>
    /// Stores the index in 뼳뻪 before the thread is created, because 뼲 reads 뼳뻪 rather than taking a
    /// parameter. It also sets bIdentifying and calls 뻶 on the device before the worker starts.
    /// Each call creates a new Thread and overwrites the 뼳뻳 reference. A second test started before
    /// the first one finishes also overwrites 뼳뻪, so both workers then use the newer index.
    /// </summary>
    void 뽘(int nIndex)
    {
        뼳뻪 = nIndex;
        aoLorrenexDevices[뼳뻪].bIdentifying = true;
        aoLorrenexDevices[뼳뻪].뻶();
        뼳뻳 = new Thread(뼲);
        뼳뻳.Priority = ThreadPriority.Normal;
        뼳뻳.Start();

    }

    /// <summary>
    /// Runs on the worker thread created in 뽘. UI work is handed off through BeginInvoke, which
    /// queues the delegate on the form's thread and does not wait for it. The Thread.Sleep calls
    /// therefore stall only this worker.
    /// </summary>
    void 뼲()
    {
        try
        {
            BeginInvoke((Action)(뻽뽜));
            // Lights with deviceType equal to 1 or 2 blink in a loop driven from here. Other lights are
            // given a count of 3 through 뼾 and then 뼍 is called.
            if (aoLorrenexDevices[뼳뻪].deviceType == 1 || aoLorrenexDevices[뼳뻪].deviceType == 2)
            {
                // For device types 1 and 2, 뼓뼍 is set and 뻽 is called before the loop starts
                // switching the light.
                aoLorrenexDevices[뼳뻪].뼓뼍 = true;
                aoLorrenexDevices[뼳뻪].뻽();
                aoLorrenexDevices[뼳뻪].뼓뽐 = a.eg.뼆뼋();
                // Timing: four passes of 330 ms plus 330 ms keep the light flashing for about 4 ×
                // 660 = 2640 ms.
                for (int nCnt = 0; nCnt < 4; nCnt++)
                {
                    aoLorrenexDevices[뼳뻪].뼬();
                    Thread.Sleep(330);
                    aoLorrenexDevices[뼳뻪].뼭();
                    Thread.Sleep(330);
                }
            }
            else
            {
                aoLorrenexDevices[뼳뻪].뼓뽐 = a.eg.뼆뼋();
                aoLorrenexDevices[뼳뻪].뼬();
                aoLorrenexDevices[뼳뻪].뼾(3);
                aoLorrenexDevices[뼳뻪].뼍();
                // Holds the worker for 2600 ms, so this branch lasts about as long as the 2640 ms
                // loop in the other branch before bIdentifying is cleared.
                Thread.Sleep(2600);
            }
        }
        catch (Exception ex)
        {

        }
        // Placed after the try/catch, so the UI delegate 뻽뻩 is queued and bIdentifying is cleared
        // even when the flashing threw.
        BeginInvoke((Action)(뻽뻩));
        // Clears the flag set in 뽘 and calls 뻶 again, so the device leaves the identifying state
        // by the same call that put it there.
        aoLorrenexDevices[뼳뻪].bIdentifying = false;
        aoLorrenexDevices[뼳뻪].뻶();
        // After flashing, each application object has one refresh-style method called in a fixed
        // sequence, on this worker thread. Method names vary by object, for example 뼙, 뽐, 뼽, 뻡, 뻾
        // and 뼳.
        skypeApp.뼙();
        skypeApphome.뻶();
        exchangeApp.뽐();
        broadsoftApp.뼽();
        zoomApp.뻡();
        cxcloudApp.뻡();
        phubApp.뻡();
        ciscoJabberCommApp.뻡();
        teamsApp.뻡();
        slackApp.뻾();
        뼳뼡.뻶();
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
    }
    /// <summary>
    /// Selection handler for the list 뼞뼡. It keeps cxcloudApp's stored index and the shared 뻰뼦 in
    /// step with the list.
    /// </summary>
    private void 뼅(object sender, EventArgs e)
        { 
            try
            {
                // Handles an entry at or past iNumberOfLorrenexDevices whose text equals a.eg.뼭(). The apply and test
                // controls are hidden or disabled, and the method returns before the selection is
                // stored.
                if (뼞뼡.SelectedIndex >= iNumberOfLorrenexDevices && 뼞뼡.SelectedItem.ToString() == a.eg.뼭())
                {
                    // These four controls are the same ones the normal path below makes visible or
                    // enabled again.
                    cxcloudButton2.Visible = false;
                    cxcloudPairButton.Visible = false;
                    뼞뼉.Enabled = false;
                    뼞뽏.Enabled = false;
                    return;
                }
                cxcloudButton2.Visible = true;
                cxcloudPairButton.Visible = true;
                뼞뼉.Enabled = true;
                // The raw SelectedIndex is stored even when it is -1. That is why the range check
                // below guards every array access through cxcloudApp.뻽뻷.
                cxcloudApp.뻽뻷 = 뼞뼡.SelectedIndex;

                // 뻰뼦 is shared by every selection handler in the form, so it holds the most recent
                // non-negative pick from whichever tab set it last. A -1 selection leaves the
                // earlier value in place.
                if (뼞뼡.SelectedIndex >= 0)
                    뻰뼦 = 뼞뼡.SelectedIndex;

                // The bounds check stops indexing past MAX_NUM_RADIO_BUTTONS. An out-of-range selection skips the
                // enable or disable step but still reaches 뽓 and the label update.
                if (cxcloudApp.뻽뻷 >= 0 && cxcloudApp.뻽뻷 < MAX_NUM_RADIO_BUTTONS)
                {
                    // Functions are enabled only when this light's activeClients already holds this
                    // application's marker. A null or empty value disables them.
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[cxcloudApp.뻽뻷].activeClients))
                    {
                        if (aoLorrenexDevices[cxcloudApp.뻽뻷].activeClients.Contains(a.eg.뻽뽅()))
                            cxcloudApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            cxcloudApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        cxcloudApp.DisableDeviceFunctionsForActivities();
                    }
                }
                // Runs after the enable or disable step, for any index, so cxcloudApp.뽓 sees the
                // state that step chose. The outer catch also covers exceptions thrown by 뽓 and 뼵.
                cxcloudApp.뽓();
                뼵();
            }
            catch
            {

            }
    }
    /// <summary>
    /// Sets the text of cxcloudPairButton from the current 뼞뼡 selection. A -1 selection skips the
    /// update entirely.
    /// </summary>
    void 뼵()
     {
            if (뼞뼡.SelectedIndex >= 0)
            {
                try
                {
                    // A null activeClients throws here and the empty catch leaves the label text unchanged.
                    if (aoLorrenexDevices[뼞뼡.SelectedIndex].activeClients.Contains(a.eg.뻽뽅()))
                        cxcloudPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        cxcloudPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
     }

        /// <summary>
        /// Apply path for cxcloudApp when the device count is known. An entry equal to a.eg.뻰뼯() is
        /// replaced by a.eg.뻽뽅(). An entry that lacks a.eg.뻽뽅() has a.eg.뻿뻶() appended. An empty
        /// entry is set to a.eg.뻽뽅().
        /// </summary>
        internal void 뼟()
        {
            try
            { 
                // Unlike 뼿, this apply path does nothing when iNumberOfLorrenexDevices is zero or below, and it walks
                // only the first iNumberOfLorrenexDevices entries.
                if (iNumberOfLorrenexDevices <= 0)
                    return;
                for (int nCnt = 0; nCnt < iNumberOfLorrenexDevices; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                    {
                        // Equals needs an exact match, so a longer string that merely contains the
                        // a.eg.뻰뼯() value takes the append branch instead of being replaced.
                        if (aoLorrenexDevices[nCnt].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뽅();
                        }
                        else if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뽅()))
                            aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻶();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뽅();
                    }
               // Uses the plain enable call, unlike 뻦, which uses the no-device variant.
               cxcloudApp.EnableDeviceFunctionsForActivities();
               cxcloudApp.뽓();
                뼃();
                // cxcloudApp.뻶 is called only when 뼓뽆 is set. 뻡 on the next line runs every time.
                if (뼓뽆)
                    cxcloudApp.뻶();
                cxcloudApp.뻡();
            }
            catch
            {
                
            }

        }

        /// <summary>
        /// This is the zero-count counterpart of 뼟. It walks all MAX_NUM_RADIO_BUTTONS entries and enables functions
        /// only through the no-device variant.
        /// </summary>
        internal void 뻦()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int nCnt = 0; nCnt < MAX_NUM_RADIO_BUTTONS; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                        {
                            if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뽅()))
                                aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻶();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뽅();
                        }
                    // Unlike 뼟, there is no trailing cxcloudApp.뻡 call in this path.
                    cxcloudApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    cxcloudApp.뽓();
                    뼃();
                    if (뼓뽆)
                        cxcloudApp.뻶();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Test click handler for the 뼞뼡 list. It returns early on a zero count or a -1 selection,
        /// so 뼙 never indexes the array with -1.
        /// </summary>
        private void 뽖(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0 || 뼞뼡.SelectedIndex < 0)
                return;

            int nIndex = 뼞뼡.SelectedIndex;
            뼙(nIndex);
        }

        /// <summary>
        /// Sets 뼳뽑 before 뼳뽜 starts, because the worker 뻤 reads that field. This is the same
        /// pattern as 뽘, using separate fields so that tests from different tabs do not share an
        /// index.
        /// </summary>
        void 뼙(int nIndex)
        {
            뼳뽑 = nIndex;
            aoLorrenexDevices[뼳뽑].bIdentifying = true;
            aoLorrenexDevices[뼳뽑].뻶();
            뼳뽜 = new Thread(뻤);
            뼳뽜.Priority = ThreadPriority.Normal;
            뼳뽜.Start();

        }

        /// <summary>
        /// Worker for 뼙. The timing is the same as 뼲: about 2640 ms for types 1 and 2, and 2600 ms
        /// for others. The queued UI delegates are 뻽뼺 before flashing and 뻽뼐 after.
        /// </summary>
        void 뻤()
        {
            try
            {
                BeginInvoke((Action)(뻽뼺));
                if (aoLorrenexDevices[뼳뽑].deviceType == 1 || aoLorrenexDevices[뼳뽑].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뽑].뼓뼍 = true;
                    aoLorrenexDevices[뼳뽑].뻽();
                    aoLorrenexDevices[뼳뽑].뼓뽐 = a.eg.뼆뼋();
                    for (int nCnt = 0; nCnt < 4; nCnt++)
                    {
                        aoLorrenexDevices[뼳뽑].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뽑].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뽑].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뽑].뼬();
                    aoLorrenexDevices[뼳뽑].뼾(3);
                    aoLorrenexDevices[뼳뽑].뼍();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception ex)
            {

            }
            // Reached after the catch, so the flag reset and the refresh calls below happen even
            // if flashing failed.
            BeginInvoke((Action)(뻽뼐));
            aoLorrenexDevices[뼳뽑].bIdentifying = false;
            aoLorrenexDevices[뼳뽑].뻶();
            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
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
        }

        /// <summary>
        /// Selection handler for the list 뼋뻡. It has the same structure as the 뼞뼡 handler, but
        /// writes to phubApp.selectedDeviceIndex and tests a.eg.뻽뼠().
        /// </summary>
        private void 뽅(object sender, EventArgs e)
        {
            try
            {
                // Same as the other selection handlers: a matching entry at or past iNumberOfLorrenexDevices hides the
                // controls and stores nothing.
                if (뼋뻡.SelectedIndex >= iNumberOfLorrenexDevices && 뼋뻡.SelectedItem.ToString() == a.eg.뼭())
                {
                    phubButton2.Visible = false;
                    phubPairButton.Visible = false;
                    뼜뼄.Enabled = false;
                    뼋뽓.Enabled = false;
                    return;
                }
                phubButton2.Visible = true;
                phubPairButton.Visible = true;
                뼜뼄.Enabled = true;
                // Stores -1 when nothing is selected. The range check below keeps that value from
                // being used as an array index.
                phubApp.selectedDeviceIndex = 뼋뻡.SelectedIndex;

                // Same shared 뻰뼦 update as the other tabs, so a pick here changes the index the 뻷
                // handler later uses for its aoDevInfo lookup.
                if (뼋뻡.SelectedIndex >= 0)
                    뻰뼦 = 뼋뻡.SelectedIndex;

                // Indices at or past MAX_NUM_RADIO_BUTTONS skip the enable or disable decision.
                if (phubApp.selectedDeviceIndex >= 0 && phubApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients))
                    {
                        if (aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼠()))
                            phubApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            phubApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        phubApp.DisableDeviceFunctionsForActivities();
                    }
                }
                // phubApp.뻧 and the label refresh run whether or not the index passed the range
                // check.
                phubApp.뻧();
                뼛();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sets the text of phubPairButton according to whether the selected slot's activeClients
        /// contains a.eg.뻽뼠().
        /// </summary>
        void 뼛()
        {
            if (뼋뻡.SelectedIndex >= 0)
            {
                try
                {
                    // A null activeClients makes this throw; the catch keeps the previous label.
                    if (aoLorrenexDevices[뼋뻡.SelectedIndex].activeClients.Contains(a.eg.뻽뼠()))
                        phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Apply path for phubApp over the first iNumberOfLorrenexDevices slots. A slot that
        /// exactly equals a.eg.뻰뼯() is replaced, a slot that lacks a.eg.뻽뼠() has a.eg.뻿뻾()
        /// appended, and an empty slot is set to a.eg.뻽뼠().
        /// </summary>
        internal void 뼣()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                    return;
                for (int nCnt = 0; nCnt < iNumberOfLorrenexDevices; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                    {
                        // Example: a slot equal to a.eg.뻰뼯() ends up holding only a.eg.뻽뼠(), so
                        // its previous content is dropped rather than kept.
                        if (aoLorrenexDevices[nCnt].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼠();
                        }
                        else if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼠()))
                            aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻾();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼠();
                    }
                phubApp.EnableDeviceFunctionsForActivities();
                phubApp.뻧();
                뼃();
                // phubApp.뼋 runs only when 뼓뽎 is set. phubApp.뻡 then runs unconditionally.
                if (뼓뽎)
                    phubApp.뼋();
                phubApp.뻡();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Counterpart of 뼣 for a zero count. It ends after the optional 뼋 call without the
        /// trailing phubApp.뻡 that 뼣 makes.
        /// </summary>
        internal void 뼗()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    // Runs only with a zero iNumberOfLorrenexDevices and walks all MAX_NUM_RADIO_BUTTONS entries.
                    for (int nCnt = 0; nCnt < MAX_NUM_RADIO_BUTTONS; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                        {
                            if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼠()))
                                aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻾();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼠();
                        }
                    // Called after the slot loop, using the no-device enable variant instead of
                    // the plain one used in 뼣.
                    phubApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    phubApp.뻧();
                    뼃();
                    if (뼓뽎)
                        phubApp.뼋();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Test click handler for 뼋뻡. The guard means a zero device count or an empty selection
        /// starts no thread.
        /// </summary>
        private void 뼠(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0 || 뼋뻡.SelectedIndex < 0)
                return;

            int nIndex = 뼋뻡.SelectedIndex;
            뼥(nIndex);
        }

        /// <summary>
        /// Writes 뼳뻨 before starting 뼳뻩, because the worker 뼊 reads the index from that field.
        /// </summary>
        void 뼥(int nIndex)
        {
            뼳뻨 = nIndex;
            aoLorrenexDevices[뼳뻨].bIdentifying = true;
            aoLorrenexDevices[뼳뻨].뻶();
            뼳뻩 = new Thread(뼊);
            뼳뻩.Priority = ThreadPriority.Normal;
            뼳뻩.Start();

        }

        /// <summary>
        /// Worker for 뼥, with the same flash timing as the other workers. It queues 뻽뽋 on the
        /// form's thread before flashing and 뻽뽀 after.
        /// </summary>
        void 뼊()
        {
            try
            {
                BeginInvoke((Action)(뻽뽋));
                if (aoLorrenexDevices[뼳뻨].deviceType == 1 || aoLorrenexDevices[뼳뻨].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뻨].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻨].뻽();
                    aoLorrenexDevices[뼳뻨].뼓뽐 = a.eg.뼆뼋();
                    for (int nCnt = 0; nCnt < 4; nCnt++)
                    {
                        aoLorrenexDevices[뼳뻨].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻨].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뻨].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻨].뼬();
                    aoLorrenexDevices[뼳뻨].뼾(3);
                    aoLorrenexDevices[뼳뻨].뼍();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception ex)
            {

            }
            // Runs whether or not the try block threw, so the device is always taken out of
            // identifying mode once this point is reached.
            BeginInvoke((Action)(뻽뽀));
            aoLorrenexDevices[뼳뻨].bIdentifying = false;
            aoLorrenexDevices[뼳뻨].뻶();
            skypeApp.뼙();
            skypeApphome.뻶();
            exchangeApp.뽐();
            broadsoftApp.뼽();
            zoomApp.뻡();
            cxcloudApp.뻡();
            phubApp.뻡();
            ciscoJabberCommApp.뻡();
            teamsApp.뻡();
            slackApp.뻾();
            뼳뼡.뻶();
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
        }
        /// <summary>
        /// Selection handler for the list 뻿뻧. It writes ciscoFinesseApp.뼽뼽 and tests a.eg.뻽뼄(), and
        /// it also enables or disables 뼋뼌 according to a device type read through 뻰뼦.
        /// </summary>
        private void 뻷(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past iNumberOfLorrenexDevices disables the apply and test controls and leaves
                // the stored index as it was.
                if (뻿뻧.SelectedIndex >= iNumberOfLorrenexDevices && 뻿뻧.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻿뽘.Visible = false;
                    뻿뻾.Visible = false;
                    뻿뻶.Enabled = false;
                    뽄뼞.Enabled = false;
                    return;
                }
                뻿뽘.Visible = true;
                뻿뻾.Visible = true;
                뻿뻶.Enabled = true;
                // Stored before the range check, so a -1 value reaches ciscoFinesseApp but is
                // never used as an array index here.
                ciscoFinesseApp.뼽뼽 = 뻿뻧.SelectedIndex;

                if (뻿뻧.SelectedIndex >= 0)
                    뻰뼦 = 뻿뻧.SelectedIndex;

                if (ciscoFinesseApp.뼽뼽 >= 0 && ciscoFinesseApp.뼽뼽 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[ciscoFinesseApp.뼽뼽].activeClients))
                    {
                        if (aoLorrenexDevices[ciscoFinesseApp.뼽뼽].activeClients.Contains(a.eg.뻽뼄()))
                            ciscoFinesseApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            ciscoFinesseApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        ciscoFinesseApp.DisableDeviceFunctionsForActivities();
                    }
                }
                ciscoFinesseApp.뻿();
                // This lookup goes through the shared 뻰뼦, not this list's own index. After a -1
                // selection it reads the entry last stored by any tab. 뼋뼌 is enabled only when
                // byDeviceType equals 17; an out-of-range 뻰뼦 throws into the outer catch before 뽆
                // runs.
                if (blynclightController.aoDevInfo[뻰뼦].byDeviceType == 17)
                    뼋뼌.Enabled = true;
                else
                    뼋뼌.Enabled = false;
                뽆();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the text of 뻿뻾 according to whether the selected slot's activeClients contains
        /// a.eg.뻽뼄(). A null value throws and the catch leaves the label unchanged.
        /// </summary>
        void 뽆()
        {
            if (뻿뻧.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻿뻧.SelectedIndex].activeClients.Contains(a.eg.뻽뼄()))
                        뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        뻿뻾.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Apply path for ciscoFinesseApp when the device count is known. Unlike the other apply
        /// methods, it has no configuration flag check and ends by calling ciscoFinesseApp.뽒.
        /// </summary>
        internal void 뽎()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                    return;
                for (int nCnt = 0; nCnt < iNumberOfLorrenexDevices; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                    {
                        // An exact match with a.eg.뻰뼯() is replaced by a.eg.뻽뼄(). A slot that
                        // lacks a.eg.뻽뼄() has a.eg.뻿뻧() appended.
                        if (aoLorrenexDevices[nCnt].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼄();
                        }
                        else if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼄()))
                            aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻧();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼄();
                    }
                ciscoFinesseApp.EnableDeviceFunctionsForActivities();
                ciscoFinesseApp.뻿();
                뼃();
                ciscoFinesseApp.뽒();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Zero-count counterpart of 뽎. It walks all MAX_NUM_RADIO_BUTTONS slots and calls neither
        /// a configuration step nor ciscoFinesseApp.뽒.
        /// </summary>
        internal void 뻬()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int nCnt = 0; nCnt < MAX_NUM_RADIO_BUTTONS; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                        {
                            if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼄()))
                                aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻧();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼄();
                        }
                    // The no-device enable variant runs only after every slot has been written.
                    ciscoFinesseApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    ciscoFinesseApp.뻿();
                    뼃();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Test click handler for 뻿뻧. It passes the selected index to 뼤 only when both guards pass.
        /// </summary>
        private void 뻱(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0 || 뻿뻧.SelectedIndex < 0)
                return;

            int nIndex = 뻿뻧.SelectedIndex;
            뼤(nIndex);
        }

        /// <summary>
        /// Sets 뼳뻫 before 뼳뼺 starts, because the worker 뻴 reads it from the field.
        /// </summary>
        void 뼤(int nIndex)
        {
            뼳뻫 = nIndex;
            aoLorrenexDevices[뼳뻫].bIdentifying = true;
            aoLorrenexDevices[뼳뻫].뻶();
            뼳뼺 = new Thread(뻴);
            뼳뼺.Priority = ThreadPriority.Normal;
            뼳뼺.Start();

        }

        /// <summary>
        /// Worker for 뼤. Flashing matches the other workers. After flashing, it makes the same 23
        /// refresh calls as 뼲, but in a different order: ciscoFinesseApp.뽒 comes earlier, and
        /// ivesApp.뻡 comes last.
        /// </summary>
        void 뻴()
        {
            try
            {
                BeginInvoke((Action)(뻽뼿));
                if (aoLorrenexDevices[뼳뻫].deviceType == 1 || aoLorrenexDevices[뼳뻫].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뻫].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻫].뻽();
                    aoLorrenexDevices[뼳뻫].뼓뽐 = a.eg.뼆뼋();
                    for (int nCnt = 0; nCnt < 4; nCnt++)
                    {
                        aoLorrenexDevices[뼳뻫].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻫].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뻫].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻫].뼬();
                    aoLorrenexDevices[뼳뻫].뼾(3);
                    aoLorrenexDevices[뼳뻫].뼍();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception ex)
            {

            }
            // Queued on the form's thread after the try/catch, so it runs even when flashing
            // threw.
            BeginInvoke((Action)(뻽뼲));
            aoLorrenexDevices[뼳뻫].bIdentifying = false;
            aoLorrenexDevices[뼳뻫].뻶();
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
            ciscoFinesseApp.뽒();
            ringCentralApp.뼳();
            briaApp.뻡();
            webexteamsApp.뻡();
            teamsServerApp.뻡();
            pureConnectApp.뻶();
            broadviewApp.뻡();
            뼳뼘.뻰();
            genesysApp.뻾();
            genesysPremiumApp.뻶();
            flowApp.뻡();
            ivesApp.뻡();
        }

        /// <summary>
        /// Selection handler for the list 뻵뼠. It writes ringCentralApp.selectedDeviceIndex and
        /// tests a.eg.뻽뼑(). This two-parameter 뼃 is the event handler; the parameterless 뼃() called
        /// by the apply methods is a separate overload.
        /// </summary>
        private void 뼃(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past iNumberOfLorrenexDevices hides this tab's controls and returns early.
                if (뻵뼠.SelectedIndex >= iNumberOfLorrenexDevices && 뻵뼠.SelectedItem.ToString() == a.eg.뼭())
                {
                    ringCentralButton2.Visible = false;
                    ringCentralPairButton.Visible = false;
                    뻵뽉.Enabled = false;
                    뻿뼧.Enabled = false;
                    return;
                }
                ringCentralButton2.Visible = true;
                ringCentralPairButton.Visible = true;
                뻵뽉.Enabled = true;
                // Stores -1 for no selection. The check below keeps that value out of the array
                // index.
                ringCentralApp.selectedDeviceIndex = 뻵뼠.SelectedIndex;

                // Updates the shared 뻰뼦 only for a real selection, as the other tab handlers do.
                if (뻵뼠.SelectedIndex >= 0)
                    뻰뼦 = 뻵뼠.SelectedIndex;

                if (ringCentralApp.selectedDeviceIndex >= 0 && ringCentralApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients))
                    {
                        if (aoLorrenexDevices[ringCentralApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼑()))
                            ringCentralApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            ringCentralApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        ringCentralApp.DisableDeviceFunctionsForActivities();
                    }
                }
                // ringCentralApp.뻽 and 뼹 run for any index, after the enable or disable decision.
                ringCentralApp.뻽();
                뼹();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sets the text of ringCentralPairButton according to whether the selected slot's
        /// activeClients contains a.eg.뻽뼑(). A -1 selection skips the update, and a null value is
        /// absorbed by the catch.
        /// </summary>
        void 뼹()
        {
            if (뻵뼠.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻵뼠.SelectedIndex].activeClients.Contains(a.eg.뻽뼑()))
                        ringCentralPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        ringCentralPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Apply path for ringCentralApp over the first iNumberOfLorrenexDevices slots. It uses
        /// a.eg.뻽뼑() as the value to test and assign, and appends a.eg.뻿뻡() when that value is
        /// missing.
        /// </summary>
        internal void 뼮()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                    return;
                for (int nCnt = 0; nCnt < iNumberOfLorrenexDevices; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                    {
                        // Example: a slot equal to a.eg.뻰뼯() becomes exactly a.eg.뻽뼑(). A slot
                        // like "X" that lacks it becomes "X" followed by a.eg.뻿뻡().
                        if (aoLorrenexDevices[nCnt].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼑();
                        }
                        else if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼑()))
                            aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻡();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼑();
                    }
                // Enable runs after the loop, so it sees every slot already updated.
                ringCentralApp.EnableDeviceFunctionsForActivities();
                ringCentralApp.뻽();
                뼃();
                if (bRingCentralConfigurationEnabled)
                    ringCentralApp.뻿();
                // 뼳 runs whether or not bRingCentralConfigurationEnabled is set.
                ringCentralApp.뼳();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Zero-count counterpart of 뼮. It ends after the optional ringCentralApp.뻿 call and has no
        /// trailing 뼳 call.
        /// </summary>
        internal void 뼰()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    // Walks all MAX_NUM_RADIO_BUTTONS entries because no count is reported in iNumberOfLorrenexDevices.
                    for (int nCnt = 0; nCnt < MAX_NUM_RADIO_BUTTONS; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].activeClients))
                        {
                            if (!aoLorrenexDevices[nCnt].activeClients.Contains(a.eg.뻽뼑()))
                                aoLorrenexDevices[nCnt].activeClients += a.eg.뻿뻡();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].activeClients = a.eg.뻽뼑();
                        }
                    // Uses the no-device enable variant, which matches this path's zero-count
                    // condition.
                    ringCentralApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    ringCentralApp.뻽();
                    뼃();
                    if (bRingCentralConfigurationEnabled)
                        ringCentralApp.뻿();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Test click handler for 뻵뼠. The guard stops the 뽐 call when the count is zero or nothing
        /// is selected.
        /// </summary>
        private void 뼯(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices <= 0 || 뻵뼠.SelectedIndex < 0)
                return;

            int nIndex = 뻵뼠.SelectedIndex;
            뽐(nIndex);
        }

        /// <summary>
        /// Writes 뼳뻣 before 뼳뼐 starts, because the worker 뼧 reads that field.
        /// </summary>
        void 뽐(int nIndex)
        {
            뼳뻣 = nIndex;
            aoLorrenexDevices[뼳뻣].bIdentifying = true;
            aoLorrenexDevices[뼳뻣].뻶();
            뼳뼐 = new Thread(뼧);
            뼳뼐.Priority = ThreadPriority.Normal;
            뼳뼐.Start();

        }

        /// <summary>
        /// Worker for 뽐, with the same 2640 ms or 2600 ms flash durations. It makes the same 23
        /// refresh calls as 뼲, in an order close to 뻴's.
        /// </summary>
        void 뼧()
        {
            try
            {
                BeginInvoke((Action)(뻽뼵));
                if (aoLorrenexDevices[뼳뻣].deviceType == 1 || aoLorrenexDevices[뼳뻣].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뻣].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻣].뻽();
                    aoLorrenexDevices[뼳뻣].뼓뽐 = a.eg.뼆뼋();
                    for (int nCnt = 0; nCnt < 4; nCnt++)
                    {
                        aoLorrenexDevices[뼳뻣].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻣].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뻣].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻣].뼬();
                    aoLorrenexDevices[뼳뻣].뼾(3);
                    aoLorrenexDevices[뼳뻣].뼍();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception ex)
            {

            }
            // Runs after the try/catch, so the identifying flag is cleared even when flashing
            // failed.
            BeginInvoke((Action)(뻽뼟));
            aoLorrenexDevices[뼳뻣].bIdentifying = false;
            aoLorrenexDevices[뼳뻣].뻶();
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
        }

        /// <summary>
        /// Selection handler for the list 뻵뼛. It writes briaApp.뻤 and tests a.eg.뻽뻲(). An early
        /// match hides 뻵뼊 and 뻵뽋 and disables both grid views.
        /// </summary>
        private void 뽉(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past iNumberOfLorrenexDevices disables the apply and test controls for this
                // tab.
                if (뻵뼛.SelectedIndex >= iNumberOfLorrenexDevices && 뻵뼛.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻵뼊.Visible = false;
                    뻵뽋.Visible = false;
                    briaStatusGridView.Enabled = false;
                    briaSettingsGridView.Enabled = false;
                    return;
                }
                뻵뼊.Visible = true;
                뻵뽋.Visible = true;
                briaStatusGridView.Enabled = true;
                // Stored even when the selection is -1. The range check below keeps that value
                // from indexing the array.
                briaApp.뻤 = 뻵뼛.SelectedIndex;

                // Only non-negative selections reach the shared 뻰뼦.
                if (뻵뼛.SelectedIndex >= 0)
                    뻰뼦 = 뻵뼛.SelectedIndex;

                // The upper bound is MAX_NUM_RADIO_BUTTONS, not iNumberOfLorrenexDevices, so entries past iNumberOfLorrenexDevices can still be checked here.
                if (briaApp.뻤 >= 0 && briaApp.뻤 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[briaApp.뻤].activeClients))
                    {
                        if (aoLorrenexDevices[briaApp.뻤].activeClients.Contains(a.eg.뻽뻲()))
                            briaApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            briaApp.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        briaApp.DisableDeviceFunctionsForActivities();
                    }
                }
                // briaApp.뽓 and the label refresh run regardless of the range check. Any exception
                // from them is dropped by the outer catch.
                briaApp.뽓();
                뻪();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Refreshes the text of 뻵뽋 for the current 뻵뼛 selection. A -1 selection skips the update
        /// entirely.
        /// </summary>
        void 뻪()
        {
            if (뻵뼛.SelectedIndex >= 0)
            {
                try
                {
                    // The label shows the applied text only when this application's marker is
                    // already in activeClients; a null value leaves it unchanged through the catch.
                    if (aoLorrenexDevices[뻵뼛.SelectedIndex].activeClients.Contains(a.eg.뻽뻲()))
                        뻵뽋.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        뻵뽋.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }

    }
}
