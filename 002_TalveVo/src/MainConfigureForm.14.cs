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
      internal void 뼿()
      {
          try
          {
              // Runs only when 뼳뼳 is zero. It then walks all 뼳뽃 entries, not the first 뼳뼳.
              if (뼳뼳 == 0)
              {
                  for (int nCnt = 0; nCnt < 뼳뽃; nCnt++)
                      if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                      {
                          // The marker is appended only when missing, so applying again never adds
                          // it twice. An empty or null 뼓뻡 is replaced outright instead.
                          if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뽖()))
                              aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뽓();
                      }
                      else
                      {
                          aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뽖();
                      }
                  뼳뼨.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                  뼳뼨.뽓();
                  뼃();
                  // 뻶 is called only when 뼓뼊 is set.
                  if (뼓뼊)
                      뼳뼨.뻶();
              }
          }
          catch (Exception ex)
          {

          }
    }

        private void 뽛(object sender, EventArgs e)
    {
        // With 뼳뼳 at zero or below the test does nothing, so the array is never indexed.
        if (뼳뼳 <= 0)
            return;

        int nIndex = 뻿뻤.SelectedIndex;
        뽘(nIndex);
    }

    void 뽘(int nIndex)
    {
        // 뼲 reads this field rather than a parameter. Changing it while a test is running changes
        // which light the rest of that test and its cleanup act on.
        뼳뻪 = nIndex;
        // The flag is set and 뻶 is called on the UI thread before the worker starts, so the light
        // is already in test mode when 뼲 runs.
        aoLorrenexDevices[뼳뻪].뼓뽂 = true;
        aoLorrenexDevices[뼳뻪].뻶();
        // The blink runs on its own thread because it sleeps for seconds; running it on the UI
        // thread would freeze the window.
        뼳뻳 = new Thread(뼲);
        뼳뻳.Priority = ThreadPriority.Normal;
        뼳뻳.Start();

    }

    void 뼲()
    {
        try
        {
            BeginInvoke((Action)(뻽뽜));
            // Lights with 뼓뼽 equal to 1 or 2 blink in a loop driven from here. Other lights are
            // given a count of 3 through 뼾 and then 뼍 is called.
            if (aoLorrenexDevices[뼳뻪].뼓뼽 == 1 || aoLorrenexDevices[뼳뻪].뼓뼽 == 2)
            {
                aoLorrenexDevices[뼳뻪].뼓뼍 = true;
                aoLorrenexDevices[뼳뻪].뻽();
                aoLorrenexDevices[뼳뻪].뼓뽐 = a.eg.뼆뼋();
                // Four on/off cycles at 330 ms each way make this blink last 4 × 660 = 2640 ms,
                // close to the 2600 ms wait in the other branch.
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
                // The worker thread blocks here for 2600 ms so the light holds its test pattern
                // before the others are restored below.
                Thread.Sleep(2600);
            }
        }
        catch (Exception ex)
        {

        }
        // This step sits outside the try, so it runs even when the test pattern throws. The UI
        // update is queued with BeginInvoke because this method runs on a worker thread, not the
        // UI thread.
        BeginInvoke((Action)(뻽뻩));
        // Clearing the flag set in 뽘 marks the test as finished before 뻶 is called again on the
        // light.
        aoLorrenexDevices[뼳뻪].뼓뽂 = false;
        aoLorrenexDevices[뼳뻪].뻶();
        // Every application object is refreshed after a test, not only the one tested, so each
        // light returns to its current presence colour.
        뼳뽂.뼙();
        뼳뼦.뻶();
        뼳뽗.뽐();
        뼳뽁.뼽();
        뼳뼨.뻡();
        뼳뽚.뻡();
        뼳뼌.뻡();
        뼳뻻.뻡();
        뼳뻢.뻡();
        뼳뽞.뻾();
        뼳뼡.뻶();
        뼳뼻.뼳();
        뼳뼒.뻡();
        뼳뼼.뻡();
        뼳뼪.뻡();
        뼳뻥.뻶();
        뼳뼈.뻡();
        뼳뼘.뻰();
        뼳뻹.뻡();
        뼳뼖.뽒();
        뼳뼸.뻾();
        뼳뼩.뻡();
        뼳뼚.뻶();
    }
    private void 뼅(object sender, EventArgs e)
        { 
            try
            {
                // Handles an entry at or past 뼳뼳 whose text equals a.eg.뼭(). The apply and test
                // controls are hidden or disabled, and the method returns before the selection is
                // stored.
                if (뼞뼡.SelectedIndex >= 뼳뼳 && 뼞뼡.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼞뼏.Visible = false;
                    뼞뻥.Visible = false;
                    뼞뼉.Enabled = false;
                    뼞뽏.Enabled = false;
                    return;
                }
                뼞뼏.Visible = true;
                뼞뻥.Visible = true;
                뼞뼉.Enabled = true;
                뼳뽚.뻽뻷 = 뼞뼡.SelectedIndex;

                // A SelectedIndex of -1 means nothing is selected; 뻰뼦 then keeps its last value.
                if (뼞뼡.SelectedIndex >= 0)
                    뻰뼦 = 뼞뼡.SelectedIndex;

                // The bounds check stops indexing past 뼳뽃. An out-of-range selection skips the
                // enable or disable step but still reaches 뽓 and the label update.
                if (뼳뽚.뻽뻷 >= 0 && 뼳뽚.뻽뻷 < 뼳뽃)
                {
                    // Functions are enabled only when this light's 뼓뻡 already holds this
                    // application's marker. A null or empty value disables them.
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[뼳뽚.뻽뻷].뼓뻡))
                    {
                        if (aoLorrenexDevices[뼳뽚.뻽뻷].뼓뻡.Contains(a.eg.뻽뽅()))
                            뼳뽚.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            뼳뽚.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        뼳뽚.DisableDeviceFunctionsForActivities();
                    }
                }
                뼳뽚.뽓();
                뼵();
            }
            catch
            {

            }
    }
    void 뼵()
     {
            if (뼞뼡.SelectedIndex >= 0)
            {
                try
                {
                    // A null 뼓뻡 throws here and the empty catch leaves the label text unchanged.
                    if (aoLorrenexDevices[뼞뼡.SelectedIndex].뼓뻡.Contains(a.eg.뻽뽅()))
                        뼞뻥.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        뼞뻥.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
     }

        internal void 뼟()
        {
            try
            { 
                // Unlike 뼿, this apply path does nothing when 뼳뼳 is zero or below, and it walks
                // only the first 뼳뼳 entries.
                if (뼳뼳 <= 0)
                    return;
                for (int nCnt = 0; nCnt < 뼳뼳; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                    {
                        // A value exactly equal to a.eg.뻰뼯() is replaced by this application's
                        // marker rather than appended to.
                        if (aoLorrenexDevices[nCnt].뼓뻡.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뽅();
                        }
                        else if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뽅()))
                            aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻶();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뽅();
                    }
               뼳뽚.EnableDeviceFunctionsForActivities();
               뼳뽚.뽓();
                뼃();
                if (뼓뽆)
                    뼳뽚.뻶();
                // 뻡 runs whether or not 뼓뽆 is set.
                뼳뽚.뻡();
            }
            catch
            {
                
            }

        }

        /// <summary>
        /// This is the zero-count counterpart of 뼟. It walks all 뼳뽃 entries and enables functions
        /// only through the no-device variant.
        /// </summary>
        internal void 뻦()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int nCnt = 0; nCnt < 뼳뽃; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                        {
                            if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뽅()))
                                aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻶();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뽅();
                        }
                    뼳뽚.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뽚.뽓();
                    뼃();
                    if (뼓뽆)
                        뼳뽚.뻶();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void 뽖(object sender, EventArgs e)
        {
            if (뼳뼳 <= 0)
                return;

            int nIndex = 뼞뼡.SelectedIndex;
            뼙(nIndex);
        }

        void 뼙(int nIndex)
        {
            뼳뽑 = nIndex;
            aoLorrenexDevices[뼳뽑].뼓뽂 = true;
            aoLorrenexDevices[뼳뽑].뻶();
            // Blinking on a separate thread keeps the form responsive during the multi-second
            // sleeps.
            뼳뽜 = new Thread(뻤);
            뼳뽜.Priority = ThreadPriority.Normal;
            뼳뽜.Start();

        }

        void 뻤()
        {
            try
            {
                BeginInvoke((Action)(뻽뼺));
                if (aoLorrenexDevices[뼳뽑].뼓뼽 == 1 || aoLorrenexDevices[뼳뽑].뼓뼽 == 2)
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
            // This runs after the try block, so the test flag is cleared and all lights are
            // restored even if the blink throws.
            BeginInvoke((Action)(뻽뼐));
            aoLorrenexDevices[뼳뽑].뼓뽂 = false;
            aoLorrenexDevices[뼳뽑].뻶();
            뼳뽂.뼙();
            뼳뼦.뻶();
            뼳뽗.뽐();
            뼳뽁.뼽();
            뼳뼨.뻡();
            뼳뽚.뻡();
            뼳뼌.뻡();
            뼳뻻.뻡();
            뼳뻢.뻡();
            뼳뽞.뻾();
            뼳뼡.뻶();
            뼳뼻.뼳();
            뼳뼒.뻡();
            뼳뼼.뻡();
            뼳뼪.뻡();
            뼳뻥.뻶();
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뻹.뻡();
            뼳뼖.뽒();
            뼳뼸.뻾();
            뼳뼩.뻡();
            뼳뼚.뻶();
        }

        private void 뽅(object sender, EventArgs e)
        {
            try
            {
                // Same as the other selection handlers: a matching entry at or past 뼳뼳 hides the
                // controls and stores nothing.
                if (뼋뻡.SelectedIndex >= 뼳뼳 && 뼋뻡.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼋뼙.Visible = false;
                    뼋뻧.Visible = false;
                    뼜뼄.Enabled = false;
                    뼋뽓.Enabled = false;
                    return;
                }
                뼋뼙.Visible = true;
                뼋뻧.Visible = true;
                뼜뼄.Enabled = true;
                뼳뼌.뻶뽈 = 뼋뻡.SelectedIndex;

                if (뼋뻡.SelectedIndex >= 0)
                    뻰뼦 = 뼋뻡.SelectedIndex;

                // Indices at or past 뼳뽃 skip the enable or disable decision.
                if (뼳뼌.뻶뽈 >= 0 && 뼳뼌.뻶뽈 < 뼳뽃)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[뼳뼌.뻶뽈].뼓뻡))
                    {
                        if (aoLorrenexDevices[뼳뼌.뻶뽈].뼓뻡.Contains(a.eg.뻽뼠()))
                            뼳뼌.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            뼳뼌.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        뼳뼌.DisableDeviceFunctionsForActivities();
                    }
                }
                뼳뼌.뻧();
                뼛();
            }
            catch
            {

            }
        }
        void 뼛()
        {
            if (뼋뻡.SelectedIndex >= 0)
            {
                try
                {
                    // A null 뼓뻡 makes this throw; the catch keeps the previous label.
                    if (aoLorrenexDevices[뼋뻡.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼠()))
                        뼋뻧.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        뼋뻧.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }
        internal void 뼣()
        {
            try
            {
                if (뼳뼳 <= 0)
                    return;
                for (int nCnt = 0; nCnt < 뼳뼳; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                    {
                        // An exact a.eg.뻰뼯() value is overwritten by this application's marker,
                        // not extended.
                        if (aoLorrenexDevices[nCnt].뼓뻡.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼠();
                        }
                        else if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼠()))
                            aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻾();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼠();
                    }
                뼳뼌.EnableDeviceFunctionsForActivities();
                뼳뼌.뻧();
                뼃();
                // This path calls 뼋 when 뼓뽎 is set, where the zero-count paths above call 뻶.
                if (뼓뽎)
                    뼳뼌.뼋();
                뼳뼌.뻡();
            }
            catch
            {

            }
        }
        internal void 뼗()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    // Runs only with a zero 뼳뼳 and walks all 뼳뽃 entries.
                    for (int nCnt = 0; nCnt < 뼳뽃; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                        {
                            if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼠()))
                                aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻾();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼠();
                        }
                    뼳뼌.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼌.뻧();
                    뼃();
                    if (뼓뽎)
                        뼳뼌.뼋();
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void 뼠(object sender, EventArgs e)
        {
            if (뼳뼳 <= 0)
                return;

            int nIndex = 뼋뻡.SelectedIndex;
            뼥(nIndex);
        }

        void 뼥(int nIndex)
        {
            뼳뻨 = nIndex;
            aoLorrenexDevices[뼳뻨].뼓뽂 = true;
            aoLorrenexDevices[뼳뻨].뻶();
            뼳뻩 = new Thread(뼊);
            뼳뻩.Priority = ThreadPriority.Normal;
            뼳뻩.Start();

        }

        void 뼊()
        {
            try
            {
                BeginInvoke((Action)(뻽뽋));
                if (aoLorrenexDevices[뼳뻨].뼓뼽 == 1 || aoLorrenexDevices[뼳뻨].뼓뼽 == 2)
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
            // Cleanup outside the try always resets the flag and refreshes every application
            // object.
            BeginInvoke((Action)(뻽뽀));
            aoLorrenexDevices[뼳뻨].뼓뽂 = false;
            aoLorrenexDevices[뼳뻨].뻶();
            뼳뽂.뼙();
            뼳뼦.뻶();
            뼳뽗.뽐();
            뼳뽁.뼽();
            뼳뼨.뻡();
            뼳뽚.뻡();
            뼳뼌.뻡();
            뼳뻻.뻡();
            뼳뻢.뻡();
            뼳뽞.뻾();
            뼳뼡.뻶();
            뼳뼻.뼳();
            뼳뼒.뻡();
            뼳뼼.뻡();
            뼳뼪.뻡();
            뼳뻥.뻶();
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뻹.뻡();
            뼳뼖.뽒();
            뼳뼸.뻾();
            뼳뼩.뻡();
            뼳뼚.뻶();
        }
        private void 뻷(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past 뼳뼳 disables the apply and test controls and leaves
                // the stored index as it was.
                if (뻿뻧.SelectedIndex >= 뼳뼳 && 뻿뻧.SelectedItem.ToString() == a.eg.뼭())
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
                뼳뼖.뼽뼽 = 뻿뻧.SelectedIndex;

                if (뻿뻧.SelectedIndex >= 0)
                    뻰뼦 = 뻿뻧.SelectedIndex;

                if (뼳뼖.뼽뼽 >= 0 && 뼳뼖.뼽뼽 < 뼳뽃)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[뼳뼖.뼽뼽].뼓뻡))
                    {
                        if (aoLorrenexDevices[뼳뼖.뼽뼽].뼓뻡.Contains(a.eg.뻽뼄()))
                            뼳뼖.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            뼳뼖.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        뼳뼖.DisableDeviceFunctionsForActivities();
                    }
                }
                뼳뼖.뻿();
                if (뼓뼫.aoDevInfo[뻰뼦].byDeviceType == 17)
                    뼋뼌.Enabled = true;
                else
                    뼋뼌.Enabled = false;
                뽆();
            }
            catch
            {

            }
        }

        void 뽆()
        {
            if (뻿뻧.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻿뻧.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼄()))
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
        /// Unlike the sibling apply paths, this one has no flag check. It calls 뽒 directly after 뼃.
        /// </summary>
        internal void 뽎()
        {
            try
            {
                if (뼳뼳 <= 0)
                    return;
                for (int nCnt = 0; nCnt < 뼳뼳; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                    {
                        if (aoLorrenexDevices[nCnt].뼓뻡.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼄();
                        }
                        else if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼄()))
                            aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻧();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼄();
                    }
                뼳뼖.EnableDeviceFunctionsForActivities();
                뼳뼖.뻿();
                뼃();
                뼳뼖.뽒();
            }
            catch
            {

            }

        }

        /// <summary>
        /// This zero-count variant calls no extra method after 뼃.
        /// </summary>
        internal void 뻬()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int nCnt = 0; nCnt < 뼳뽃; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                        {
                            if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼄()))
                                aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻧();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼄();
                        }
                    뼳뼖.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼖.뻿();
                    뼃();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void 뻱(object sender, EventArgs e)
        {
            if (뼳뼳 <= 0)
                return;

            int nIndex = 뻿뻧.SelectedIndex;
            뼤(nIndex);
        }

        void 뼤(int nIndex)
        {
            뼳뻫 = nIndex;
            aoLorrenexDevices[뼳뻫].뼓뽂 = true;
            aoLorrenexDevices[뼳뻫].뻶();
            뼳뼺 = new Thread(뻴);
            뼳뼺.Priority = ThreadPriority.Normal;
            뼳뼺.Start();

        }

        /// <summary>
        /// Same timing as the other tests: 2640 ms of blinking or a fixed 2600 ms wait.
        /// </summary>
        void 뻴()
        {
            try
            {
                BeginInvoke((Action)(뻽뼿));
                if (aoLorrenexDevices[뼳뻫].뼓뼽 == 1 || aoLorrenexDevices[뼳뻫].뼓뼽 == 2)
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
            BeginInvoke((Action)(뻽뼲));
            aoLorrenexDevices[뼳뻫].뼓뽂 = false;
            aoLorrenexDevices[뼳뻫].뻶();
            // The order of the restore calls differs from the other tests, but every application
            // object is still refreshed once.
            뼳뽂.뼙();
            뼳뼦.뻶();
            뼳뽗.뽐();
            뼳뽁.뼽();
            뼳뻻.뻡();
            뼳뻢.뻡();
            뼳뽞.뻾();
            뼳뼡.뻶();
            뼳뼨.뻡();
            뼳뽚.뻡();
            뼳뼌.뻡();
            뼳뼖.뽒();
            뼳뼻.뼳();
            뼳뼒.뻡();
            뼳뼼.뻡();
            뼳뼪.뻡();
            뼳뻥.뻶();
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뼸.뻾();
            뼳뼚.뻶();
            뼳뼩.뻡();
            뼳뻹.뻡();
        }

        private void 뼃(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past 뼳뼳 hides this tab's controls and returns early.
                if (뻵뼠.SelectedIndex >= 뼳뼳 && 뻵뼠.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻵뼯.Visible = false;
                    뻵뽅.Visible = false;
                    뻵뽉.Enabled = false;
                    뻿뼧.Enabled = false;
                    return;
                }
                뻵뼯.Visible = true;
                뻵뽅.Visible = true;
                뻵뽉.Enabled = true;
                뼳뼻.뼞뽝 = 뻵뼠.SelectedIndex;

                if (뻵뼠.SelectedIndex >= 0)
                    뻰뼦 = 뻵뼠.SelectedIndex;

                if (뼳뼻.뼞뽝 >= 0 && 뼳뼻.뼞뽝 < 뼳뽃)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[뼳뼻.뼞뽝].뼓뻡))
                    {
                        if (aoLorrenexDevices[뼳뼻.뼞뽝].뼓뻡.Contains(a.eg.뻽뼑()))
                            뼳뼻.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            뼳뼻.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        뼳뼻.DisableDeviceFunctionsForActivities();
                    }
                }
                뼳뼻.뻽();
                뼹();
            }
            catch
            {

            }
        }
        void 뼹()
        {
            if (뻵뼠.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻵뼠.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼑()))
                        뻵뽅.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        뻵뽅.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {

                }
            }
        }
        internal void 뼮()
        {
            try
            {
                if (뼳뼳 <= 0)
                    return;
                for (int nCnt = 0; nCnt < 뼳뼳; nCnt++)
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                    {
                        // An exact a.eg.뻰뼯() value is replaced; any other non-empty value only
                        // gets the marker appended when it lacks it.
                        if (aoLorrenexDevices[nCnt].뼓뻡.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼑();
                        }
                        else if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼑()))
                            aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻡();
                    }
                    else
                    {
                        aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼑();
                    }
                뼳뼻.EnableDeviceFunctionsForActivities();
                뼳뼻.뻽();
                뼃();
                if (뼓뽋)
                    뼳뼻.뻿();
                // 뼳 runs whether or not 뼓뽋 is set.
                뼳뼻.뼳();
            }
            catch
            {

            }
        }
        internal void 뼰()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    // Walks all 뼳뽃 entries because no count is reported in 뼳뼳.
                    for (int nCnt = 0; nCnt < 뼳뽃; nCnt++)
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[nCnt].뼓뻡))
                        {
                            if (!aoLorrenexDevices[nCnt].뼓뻡.Contains(a.eg.뻽뼑()))
                                aoLorrenexDevices[nCnt].뼓뻡 += a.eg.뻿뻡();
                        }
                        else
                        {
                            aoLorrenexDevices[nCnt].뼓뻡 = a.eg.뻽뼑();
                        }
                    뼳뼻.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼻.뻽();
                    뼃();
                    if (뼓뽋)
                        뼳뼻.뻿();
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void 뼯(object sender, EventArgs e)
        {
            if (뼳뼳 <= 0)
                return;

            int nIndex = 뻵뼠.SelectedIndex;
            뽐(nIndex);
        }

        void 뽐(int nIndex)
        {
            뼳뻣 = nIndex;
            aoLorrenexDevices[뼳뻣].뼓뽂 = true;
            aoLorrenexDevices[뼳뻣].뻶();
            // The worker thread owns the blink and the cleanup afterwards. The UI thread returns
            // immediately.
            뼳뼐 = new Thread(뼧);
            뼳뼐.Priority = ThreadPriority.Normal;
            뼳뼐.Start();

        }

        void 뼧()
        {
            try
            {
                BeginInvoke((Action)(뻽뼵));
                if (aoLorrenexDevices[뼳뻣].뼓뼽 == 1 || aoLorrenexDevices[뼳뻣].뼓뼽 == 2)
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
            // Outside the try, so a failing blink still restores the flag and every other light.
            BeginInvoke((Action)(뻽뼟));
            aoLorrenexDevices[뼳뻣].뼓뽂 = false;
            aoLorrenexDevices[뼳뻣].뻶();
            뼳뽂.뼙();
            뼳뼦.뻶();
            뼳뽗.뽐();
            뼳뽁.뼽();
            뼳뻻.뻡();
            뼳뻢.뻡();
            뼳뽞.뻾();
            뼳뼡.뻶();
            뼳뼨.뻡();
            뼳뽚.뻡();
            뼳뼌.뻡();
            뼳뼻.뼳();
            뼳뼒.뻡();
            뼳뼼.뻡();
            뼳뼪.뻡();
            뼳뻥.뻶();
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뻹.뻡();
            뼳뼖.뽒();
            뼳뼸.뻾();
            뼳뼩.뻡();
            뼳뼚.뻶();
        }

        private void 뽉(object sender, EventArgs e)
        {
            try
            {
                // A matching entry at or past 뼳뼳 disables the apply and test controls for this
                // tab.
                if (뻵뼛.SelectedIndex >= 뼳뼳 && 뻵뼛.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻵뼊.Visible = false;
                    뻵뽋.Visible = false;
                    뻵뻦.Enabled = false;
                    뻿뻨.Enabled = false;
                    return;
                }
                뻵뼊.Visible = true;
                뻵뽋.Visible = true;
                뻵뻦.Enabled = true;
                뼳뼒.뻤 = 뻵뼛.SelectedIndex;

                if (뻵뼛.SelectedIndex >= 0)
                    뻰뼦 = 뻵뼛.SelectedIndex;

                // The upper bound is 뼳뽃, not 뼳뼳, so entries past 뼳뼳 can still be checked here.
                if (뼳뼒.뻤 >= 0 && 뼳뼒.뻤 < 뼳뽃)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[뼳뼒.뻤].뼓뻡))
                    {
                        if (aoLorrenexDevices[뼳뼒.뻤].뼓뻡.Contains(a.eg.뻽뻲()))
                            뼳뼒.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        else
                            뼳뼒.DisableDeviceFunctionsForActivities();
                    }
                    else
                    {
                        뼳뼒.DisableDeviceFunctionsForActivities();
                    }
                }
                뼳뼒.뽓();
                뻪();
            }
            catch
            {

            }
        }
        void 뻪()
        {
            if (뻵뼛.SelectedIndex >= 0)
            {
                try
                {
                    // The label shows the applied text only when this application's marker is
                    // already in 뼓뻡; a null value leaves it unchanged through the catch.
                    if (aoLorrenexDevices[뻵뼛.SelectedIndex].뼓뻡.Contains(a.eg.뻽뻲()))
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
