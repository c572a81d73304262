/*
 * Keeps the activeClients text of each entry in aoLorrenexDevices in step with five integration
 * objects (briaApp, webexteamsApp, teamsServerApp, pureConnectApp, broadviewApp), and drives the
 * form controls that go with them. Each integration has an apply-to-all method for connected
 * lights and a counterpart that runs only when iNumberOfLorrenexDevices is 0. Each also has a
 * click handler that starts a worker thread to run an identify sequence on the selected light.
 * Four of them also have a selection handler and a label helper that enable or disable device
 * functions and set a label, based on whether the selected light's activeClients contains that
 * integration's value. The worker threads post UI steps through BeginInvoke and finish by calling
 * a refresh method on a fixed list of integration objects. All of these share aoLorrenexDevices,
 * iNumberOfLorrenexDevices, MAX_NUM_RADIO_BUTTONS and 뻰뼦, which each selection handler overwrites
 * with its own index.
 */
#region

#region

using System;
using System.Threading;
using System.Windows.Forms;

#endregion

#endregion

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Applies this integration's value to every connected light at once. The loop runs over
        /// the first iNumberOfLorrenexDevices entries of aoLorrenexDevices, so it assumes the array holds at least that
        /// many. With no connected light nothing runs, and the no-light variant below handles that
        /// case.
        /// </summary>
        internal void 뽑()
        {
            // Any exception, for example a null entry in aoLorrenexDevices, ends the method
            // silently; lights already updated keep their new activeClients, and every briaApp
            // call below is skipped.
            try
            {
                if (iNumberOfLorrenexDevices > 0)
                {
                    // Example with three lights: one with empty activeClients gets a.eg.뻽뻲(); one
                    // whose text equals a.eg.뻰뼯() exactly is replaced by a.eg.뻽뻲(); one holding
                    // other text without a.eg.뻽뻲() gets a.eg.뻿뼽() appended.
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {

                        // Null and empty are treated alike, and both take the else branch that
                        // assigns the value outright.
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            // string.Equals here is an exact ordinal match, so text that merely
                            // contains a.eg.뻰뼯() among other text falls through to the append
                            // branch instead of being replaced.
                            if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                            }
                            else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()))
                            {
                                // The test above looks for a.eg.뻽뻲() but this appends a.eg.뻿뼽();
                                // whether a second call appends again depends on whether the
                                // appended text contains the tested one.
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                        }
                    }

                    // These briaApp steps come after the loop, so they see the merged
                    // activeClients of every connected light; a throw inside the loop skips them
                    // all.
                    briaApp.EnableDeviceFunctionsForActivities();
                    briaApp.뽓();
                    뼃();
                    // The extra call on briaApp happens only while the 뼓뼟 flag is set. The final 뻡 call
                    // on the next step runs either way.
                    if (뼓뼟)
                    {
                        briaApp.뻶();
                    }
                    briaApp.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Same update as the apply-all method, but it runs only when no light is connected. It
        /// walks MAX_NUM_RADIO_BUTTONS entries instead of iNumberOfLorrenexDevices and never replaces a 뻰뼯() value, only appends or fills an
        /// empty one.
        /// </summary>
        internal void 뻨()
        {
            try
            {
                // The guard is an exact count of 0, so for any value of iNumberOfLorrenexDevices
                // only one of this method and 뽑 does any work.
                if (iNumberOfLorrenexDevices == 0)
                {
                    // Every slot up to MAX_NUM_RADIO_BUTTONS is touched, not only connected ones;
                    // if the array is shorter, the out-of-range access is caught below and the
                    // briaApp steps are skipped.
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                        }
                    }

                    // The IfNoDeviceIsConnected enable call is used here in place of the plain
                    // enable call that 뽑 makes.
                    briaApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    briaApp.뽓();
                    뼃();
                    // Unlike 뽑, no briaApp.뻡() call follows this conditional step.
                    if (뼓뼟)
                    {
                        briaApp.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// The click does nothing while no light is connected. Otherwise the selected row index
        /// picks the light to identify. A selection of -1 is ignored.
        /// </summary>
        private void 뽝(object sender, EventArgs e)
        {
            // The && short-circuits, so with no connected light the selection is never read; an
            // index at or past the connected count is not rejected here and is passed on as is.
            if (iNumberOfLorrenexDevices > 0 && 뻵뼛.SelectedIndex >= 0)
            {
                int apply_device_function = 뻵뼛.SelectedIndex;
                StartApplyDeviceFunction1(apply_device_function);

            }
        }

        /// <summary>
        /// Runs on the UI thread. It stores the index, sets bIdentifying and calls 뻶() on the light
        /// before the worker starts, so the flag is already set when the worker begins.
        /// </summary>
        private void StartApplyDeviceFunction1(int apply_device_function)
        {
            // ApplyDeviceFunctionWork1 takes no parameter and reads the light index from this
            // field at every step, cleanup included.
            뼳뻼 = apply_device_function;
            aoLorrenexDevices[뼳뻼].bIdentifying = true;
            aoLorrenexDevices[뼳뻼].뻶();

            // A new Thread is created on every click and this field is overwritten, so it refers
            // only to the most recently started worker.
            applyDeviceFunctionThread1 = new Thread(ApplyDeviceFunctionWork1);
            applyDeviceFunctionThread1.Priority = ThreadPriority.Normal;
            applyDeviceFunctionThread1.Start();
        }

        /// <summary>
        /// Runs on the worker thread for about 2.6 s. It posts 뻽뻦 to the UI thread, runs the
        /// identify sequence on light 뼳뻼, posts 뻽뻤, clears bIdentifying, then calls one refresh
        /// method on each integration object listed at the end.
        /// </summary>
        private void ApplyDeviceFunctionWork1()
        {
            try
            {
                // BeginInvoke queues the delegate on the form's UI thread and returns at once, so
                // the sequence below does not wait for it; if the form's handle is not created, it
                // throws and the catch skips the whole sequence.
                BeginInvoke(new Action(뻽뻦));
                // Lights whose deviceType is 1 or 2 are flashed by toggling 뼬/뼭 from here. Other lights
                // get 뼾(3) and are left to run it themselves.
                if (aoLorrenexDevices[뼳뻼].deviceType == 1 || aoLorrenexDevices[뼳뻼].deviceType == 2)
                {
                    // 뼓뼍 is set and 뻽() called only on this branch; lights of any other deviceType
                    // leave both untouched.
                    aoLorrenexDevices[뼳뻼].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻼].뻽();
                    // 뼓뽐 gets a.eg.뼆뼋() on both branches before any on/off call is made.
                    aoLorrenexDevices[뼳뻼].뼓뽐 = a.eg.뼆뼋();
                    // Four cycles of 330 ms plus 330 ms give 2640 ms in total, close to the 2600
                    // ms single wait in the other branch.
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[뼳뻼].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻼].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    // Any deviceType other than 1 or 2, including 0, lands here: 뼬(), then 뼾(3),
                    // then 뼍(), then a single 2600 ms wait.
                    aoLorrenexDevices[뼳뻼].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻼].뼬();
                    aoLorrenexDevices[뼳뻼].뼾(3);
                    aoLorrenexDevices[뼳뻼].뼍();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            // This line and everything after it lie outside the try, so they run whether or not
            // the sequence threw; an exception from here on is not caught in this method.
            BeginInvoke(new Action(뻽뻤));
            // bIdentifying is cleared directly on the worker thread, not through BeginInvoke, so
            // it can change before 뻽뻤 has run on the UI thread.
            aoLorrenexDevices[뼳뻼].bIdentifying = false;
            aoLorrenexDevices[뼳뻼].뻶();


            // These refresh calls run on the worker thread, in this fixed order, after the light
            // has been released.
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
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }
        /// <summary>
        /// Selection handler for 뼞뽎, tied to webexteamsApp. It hides or shows controls, records the
        /// index in webexteamsApp.selectedDeviceIndex and in 뻰뼦, enables or disables
        /// webexteamsApp's device functions from the selected light's activeClients, then updates
        /// the label through 뻣.
        /// </summary>
        private void 뼄(object sender, EventArgs e)
        {
            try
            {
                // The index test runs first and short-circuits, so a -1 selection never reaches
                // SelectedItem.ToString(). With two connected lights, index 2 takes the hide path
                // if its item text equals a.eg.뼭(); index 1 never does, whatever its text.
                if (뼞뽎.SelectedIndex >= iNumberOfLorrenexDevices && 뼞뽎.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼞뼮.Visible = false;
                    뼞뽆.Visible = false;
                    뼞뻤.Enabled = false;
                    뼞뼰.Enabled = false;
                    // Returning here leaves selectedDeviceIndex, 뻰뼦 and the label text as the
                    // previous selection left them.
                    return;
                }

                뼞뼮.Visible = true;
                뼞뽆.Visible = true;
                뼞뻤.Enabled = true;

                // The value is stored before any range check, so -1 reaches webexteamsApp
                // unchanged.
                webexteamsApp.selectedDeviceIndex = 뼞뽎.SelectedIndex;

                if (뼞뽎.SelectedIndex >= 0)
                {
                    // 뻰뼦 is written by every selection handler in this form, so it holds whichever
                    // index was chosen last in any of them.
                    뻰뼦 = 뼞뽎.SelectedIndex;
                }

                // The bounds check keeps the array access in range; an index outside 0 to
                // MAX_NUM_RADIO_BUTTONS - 1 skips the enable/disable step but still reaches 뽓()
                // and 뻣().
                if (webexteamsApp.selectedDeviceIndex >= 0 && webexteamsApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    // Empty activeClients counts as not applied, exactly like text that lacks
                    // a.eg.뻽뽉().
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients))
                    {
                        if (!aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽉()))
                        {
                            webexteamsApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            webexteamsApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        webexteamsApp.DisableDeviceFunctionsForActivities();
                    }
                }

                webexteamsApp.뽓();

                // 뻣 reads 뼞뽎.SelectedIndex itself rather than the stored selectedDeviceIndex.
                뻣();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets 뼞뽆.Text to Localization.GetLocalizedString of a.eg.뼳뼠() when the selected light's
        /// activeClients contains a.eg.뻽뽉(), and of a.eg.뼳뻷() otherwise; with no selection the text
        /// is left alone.
        /// </summary>
        private void 뻣()
        {
            if (뼞뽎.SelectedIndex >= 0)
            {
                try
                {
                    // A null activeClients makes Contains throw; the catch then leaves the label
                    // text unchanged.
                    if (aoLorrenexDevices[뼞뽎.SelectedIndex].activeClients.Contains(a.eg.뻽뽉()))
                    {
                        뼞뽆.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뼞뽆.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Same merge as 뽑, for webexteamsApp: exact a.eg.뻰뼯() text is replaced by a.eg.뻽뽉(), text
        /// lacking a.eg.뻽뽉() gets a.eg.뻿뼍() appended, and empty text is filled. It then calls
        /// webexteamsApp.뻶() only when 뼓뼰 is set and webexteamsApp.뻡() in every case.
        /// </summary>
        internal void 뻼()
        {
            try
            {
                if (iNumberOfLorrenexDevices > 0)
                {
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                            }
                            else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼍();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                        }
                    }

                    // These calls follow the loop so that webexteamsApp acts on the merged values;
                    // a throw in the loop skips all of them.
                    webexteamsApp.EnableDeviceFunctionsForActivities();
                    webexteamsApp.뽓();
                    뼃();
                    if (뼓뼰)
                    {
                        webexteamsApp.뻶();
                    }
                    webexteamsApp.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// No-light counterpart of 뻼. It runs only at a count of 0 and walks MAX_NUM_RADIO_BUTTONS
        /// slots, filling empty entries or appending a.eg.뻿뼍() where a.eg.뻽뽉() is missing, with no
        /// Equals replacement and no trailing 뻡() call.
        /// </summary>
        internal void 뼝()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼍();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                        }
                    }

                    webexteamsApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    webexteamsApp.뽓();
                    뼃();
                    if (뼓뼰)
                    {
                        webexteamsApp.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// Click handler for the webexteamsApp light. It needs at least one connected light and a
        /// selection in 뼞뽎, then hands the index to StartApplyDeviceFunction2.
        /// </summary>
        private void 뼎(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices > 0 && 뼞뽎.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뽎.SelectedIndex;
                StartApplyDeviceFunction2(apply_device_function);

            }
        }

        /// <summary>
        /// Same start steps as StartApplyDeviceFunction1, but with its own index field 뼳뼝 and
        /// thread field, so it does not touch the index used by the other integrations' workers.
        /// </summary>
        private void StartApplyDeviceFunction2(int apply_device_function)
        {
            뼳뼝 = apply_device_function;
            aoLorrenexDevices[뼳뼝].bIdentifying = true;
            aoLorrenexDevices[뼳뼝].뻶();

            applyDeviceFunctionThread2 = new Thread(ApplyDeviceFunctionWork2);
            applyDeviceFunctionThread2.Priority = ThreadPriority.Normal;
            applyDeviceFunctionThread2.Start();
        }

        /// <summary>
        /// Worker for the webexteamsApp light. It posts 뻽뼛 before and 뻽뼣 after the identify
        /// sequence, and uses the same timing and refresh list as ApplyDeviceFunctionWork1.
        /// </summary>
        private void ApplyDeviceFunctionWork2()
        {
            try
            {
                BeginInvoke(new Action(뻽뼛));
                if (aoLorrenexDevices[뼳뼝].deviceType == 1 || aoLorrenexDevices[뼳뼝].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뼝].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼝].뻽();
                    aoLorrenexDevices[뼳뼝].뼓뽐 = a.eg.뼆뼋();
                    // 4 × (330 + 330) ms = 2640 ms of manual blinking for deviceType values 1 and 2.
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[뼳뼝].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뼝].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뼝].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뼝].뼬();
                    aoLorrenexDevices[뼳뼝].뼾(3);
                    aoLorrenexDevices[뼳뼝].뼍();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            // This is posted even when the try ended early, so a failure inside the sequence still
            // sends the closing UI step.
            BeginInvoke(new Action(뻽뼣));
            aoLorrenexDevices[뼳뼝].bIdentifying = false;
            aoLorrenexDevices[뼳뼝].뻶();




            // One throw from any of these calls is not caught here and stops the remaining calls
            // in the list.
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
            broadviewApp.뻡();
            뼳뼘.뻰();
            ivesApp.뻡();
            ciscoFinesseApp.뽒();
            genesysApp.뻾();
            flowApp.뻡();
            genesysPremiumApp.뻶();
        }
        /// <summary>
        /// Selection handler for 뼞뼻, tied to teamsServerApp. It follows the same steps as 뼄, tests
        /// activeClients for a.eg.뻽뻱(), and updates the label through 뽟.
        /// </summary>
        private void 뻽뼾(object sender, EventArgs e)
        {
            try
            {
                // Only an index at or past the connected count whose item text equals a.eg.뼭()
                // disables 뼞뽒 and 뼞뽄 and hides 뼞뼨 and 뼞뼦; a -1 selection fails the first test
                // before ToString() is reached.
                if (뼞뼻.SelectedIndex >= iNumberOfLorrenexDevices && 뼞뼻.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼞뼨.Visible = false;
                    뼞뼦.Visible = false;
                    뼞뽒.Enabled = false;
                    뼞뽄.Enabled = false;
                    return;
                }

                뼞뼨.Visible = true;
                뼞뼦.Visible = true;
                뼞뽒.Enabled = true;

                // teamsServerApp receives the raw index, -1 included, before the range check
                // below.
                teamsServerApp.selectedDeviceIndex = 뼞뼻.SelectedIndex;

                if (뼞뼻.SelectedIndex >= 0)
                {
                    뻰뼦 = 뼞뼻.SelectedIndex;
                }

                if (teamsServerApp.selectedDeviceIndex >= 0 && teamsServerApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[teamsServerApp.selectedDeviceIndex].activeClients))
                    {
                        // Contains is an ordinal substring test, so activeClients text that
                        // includes a.eg.뻽뻱() anywhere enables the functions for this light.
                        if (!aoLorrenexDevices[teamsServerApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻱()))
                        {
                            teamsServerApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            teamsServerApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        teamsServerApp.DisableDeviceFunctionsForActivities();
                    }
                }

                teamsServerApp.뽓();

                뽟();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Label helper for teamsServerApp. It chooses between the a.eg.뼳뼠() and a.eg.뼳뻷()
        /// localized texts for 뼞뼦 with the same Contains test as 뻽뼾; a null activeClients throws,
        /// is caught, and leaves the text as it was.
        /// </summary>
        private void 뽟()
        {
            if (뼞뼻.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뼻.SelectedIndex].activeClients.Contains(a.eg.뻽뻱()))
                    {
                        뼞뼦.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뼞뼦.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Apply-all for teamsServerApp over connected lights, using the same merge as 뽑 with
        /// a.eg.뻽뻱() as the value and a.eg.뻿뽘() as the appended text. For example, an entry equal
        /// to a.eg.뻰뼯() becomes exactly a.eg.뻽뻱() and loses its previous text.
        /// </summary>
        internal void 뽊()
        {
            try
            {
                if (iNumberOfLorrenexDevices > 0)
                {
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = a.eg.뻽뻱();
                            }
                            else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뽘();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻱();
                        }
                    }

                    // These run only after every connected entry is merged; teamsServerApp.뻡() at
                    // the end runs whether or not 뼓뼮 is set.
                    teamsServerApp.EnableDeviceFunctionsForActivities();
                    teamsServerApp.뽓();
                    뼃();
                    if (뼓뼮)
                    {
                        teamsServerApp.뻶();
                    }
                    teamsServerApp.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only with no connected light and walks MAX_NUM_RADIO_BUTTONS entries.
        /// </summary>
        internal void 뻸()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            // With no connected light, every slot that lacks a.eg.뻽뻱() gets
                            // a.eg.뻿뽘() appended, including slots whose text equals a.eg.뻰뼯().
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뽘();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻱();
                        }
                    }

                    teamsServerApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    teamsServerApp.뽓();
                    뼃();
                    if (뼓뼮)
                    {
                        teamsServerApp.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// Click handler for the teamsServerApp light. It is guarded like 뽝 and 뼎: a nonzero
        /// connected count and a non-negative index in 뼞뼻.
        /// </summary>
        private void 뻽뻽(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices > 0 && 뼞뼻.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뼻.SelectedIndex;
                StartApplyDeviceFunction3(apply_device_function);

            }
        }

        /// <summary>
        /// Uses its own fields, 뼳뼹 and applyDeviceFunctionThread3. bIdentifying and the light's 뻶()
        /// are set on the UI thread before the worker starts.
        /// </summary>
        private void StartApplyDeviceFunction3(int apply_device_function)
        {
            뼳뼹 = apply_device_function;
            aoLorrenexDevices[뼳뼹].bIdentifying = true;
            aoLorrenexDevices[뼳뼹].뻶();

            applyDeviceFunctionThread3 = new Thread(ApplyDeviceFunctionWork3);
            applyDeviceFunctionThread3.Priority = ThreadPriority.Normal;
            applyDeviceFunctionThread3.Start();
        }

        /// <summary>
        /// Worker for the teamsServerApp light. It posts 뻽뼗 at the start and 뻽뼊 at the end of the
        /// identify sequence.
        /// </summary>
        private void ApplyDeviceFunctionWork3()
        {
            try
            {
                BeginInvoke(new Action(뻽뼗));
                if (aoLorrenexDevices[뼳뼹].deviceType == 1 || aoLorrenexDevices[뼳뼹].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뼹].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼹].뻽();
                    aoLorrenexDevices[뼳뼹].뼓뽐 = a.eg.뼆뼋();

                    // Four blink cycles, 2640 ms in total, for lights whose deviceType is 1 or 2.
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[뼳뼹].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뼹].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뼹].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뼹].뼬();
                    aoLorrenexDevices[뼳뼹].뼾(3);
                    aoLorrenexDevices[뼳뼹].뼍();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            // Cleanup runs outside the try. From this integration on, the refresh list also
            // includes teamsServerApp and pureConnectApp.
            BeginInvoke(new Action(뻽뼊));
            aoLorrenexDevices[뼳뼹].bIdentifying = false;
            aoLorrenexDevices[뼳뼹].뻶();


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
        /// Selection handler for 뼞뼺, tied to pureConnectApp. It stores the index in
        /// pureConnectApp.뻡뼓 and calls pureConnectApp.뻡() where the other handlers call 뽓(), then
        /// updates the label through 뽈.
        /// </summary>
        private void 뻽뼆(object sender, EventArgs e)
        {
            try
            {
                // With one connected light, index 0 never hides the controls, while index 1 hides
                // them only if its item text equals a.eg.뼭(); in that case 뼞뻯 and 뼞뼶 are disabled
                // as well.
                if (뼞뼺.SelectedIndex >= iNumberOfLorrenexDevices && 뼞뼺.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼞뼿.Visible = false;
                    뼞뻩.Visible = false;
                    뼞뻯.Enabled = false;
                    뼞뼶.Enabled = false;
                    return;
                }

                뼞뼿.Visible = true;
                뼞뻩.Visible = true;
                뼞뻯.Enabled = true;

                pureConnectApp.뻡뼓 = 뼞뼺.SelectedIndex;

                if (뼞뼺.SelectedIndex >= 0)
                {
                    뻰뼦 = 뼞뼺.SelectedIndex;
                }

                // The lower bound keeps -1 out of the array: a -1 selection goes straight to
                // pureConnectApp.뻡() and 뽈(), and 뽈 does nothing for it.
                if (pureConnectApp.뻡뼓 >= 0 && pureConnectApp.뻡뼓 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[pureConnectApp.뻡뼓].activeClients))
                    {
                        if (!aoLorrenexDevices[pureConnectApp.뻡뼓].activeClients.Contains(a.eg.뻽뼃()))
                        {
                            pureConnectApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            pureConnectApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        pureConnectApp.DisableDeviceFunctionsForActivities();
                    }
                }

                pureConnectApp.뻡();

                뽈();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Chooses 뼞뻩's text by whether the selected light's activeClients contains a.eg.뻽뼃(). It
        /// is skipped with no selection, and a null activeClients is caught with the text
        /// unchanged.
        /// </summary>
        private void 뽈()
        {
            if (뼞뼺.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뼺.SelectedIndex].activeClients.Contains(a.eg.뻽뼃()))
                    {
                        뼞뻩.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뼞뻩.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Apply-all for pureConnectApp over connected lights, with a.eg.뻽뼃() as the value and
        /// a.eg.뻿뼙() as the appended text. Its follow-up differs from the other integrations: 뻡()
        /// first, 뻾() gated on bPureConnectConfigurationEnabled, and 뻶() last.
        /// </summary>
        internal void 뼁()
        {
            try
            {
                if (iNumberOfLorrenexDevices > 0)
                {
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                            }
                            else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼙();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                        }
                    }

                    pureConnectApp.EnableDeviceFunctionsForActivities();
                    pureConnectApp.뻡();
                    뼃();
                    if (bPureConnectConfigurationEnabled)
                    {
                        pureConnectApp.뻾();
                    }
                    // This runs even when bPureConnectConfigurationEnabled is false, as long as
                    // nothing above threw.
                    pureConnectApp.뻶();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only when no light is connected. It fills or appends the fourth integration's value
        /// on all MAX_NUM_RADIO_BUTTONS entries.
        /// </summary>
        internal void 뼷()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼙();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                        }
                    }

                    // The IfNoDeviceIsConnected variant is called here, and the method ends
                    // without the trailing 뻶() that 뼁 makes.
                    pureConnectApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    pureConnectApp.뻡();
                    뼃();
                    if (bPureConnectConfigurationEnabled)
                    {
                        pureConnectApp.뻾();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// Click handler for the pureConnectApp light. It is gated on a connected light and a
        /// non-negative selection in 뼞뼺.
        /// </summary>
        private void 뻽뽓(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices > 0 && 뼞뼺.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뼺.SelectedIndex;
                StartApplyDeviceFunction4(apply_device_function);

            }
        }

        /// <summary>
        /// Stores the index in 뼳뼮, which ApplyDeviceFunctionWork4 reads for every step, cleanup
        /// included.
        /// </summary>
        private void StartApplyDeviceFunction4(int apply_device_function)
        {
            뼳뼮 = apply_device_function;
            aoLorrenexDevices[뼳뼮].bIdentifying = true;
            aoLorrenexDevices[뼳뼮].뻶();

            applyDeviceFunctionThread4 = new Thread(ApplyDeviceFunctionWork4);
            applyDeviceFunctionThread4.Priority = ThreadPriority.Normal;
            applyDeviceFunctionThread4.Start();
        }

        /// <summary>
        /// Worker for the pureConnectApp light. It posts 뻽뽆 before and 뻽뽎 after the identify
        /// sequence, and its refresh list matches ApplyDeviceFunctionWork3.
        /// </summary>
        private void ApplyDeviceFunctionWork4()
        {
            try
            {
                BeginInvoke(new Action(뻽뽆));
                // deviceType 1 or 2 takes the four-cycle branch; any other value takes the
                // single-call branch with the 2600 ms wait.
                if (aoLorrenexDevices[뼳뼮].deviceType == 1 || aoLorrenexDevices[뼳뼮].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뼮].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼮].뻽();
                    aoLorrenexDevices[뼳뼮].뼓뽐 = a.eg.뼆뼋();
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[뼳뼮].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뼮].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뼮].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뼮].뼬();
                    aoLorrenexDevices[뼳뼮].뼾(3);
                    aoLorrenexDevices[뼳뼮].뼍();
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            BeginInvoke(new Action(뻽뽎));
            aoLorrenexDevices[뼳뼮].bIdentifying = false;
            aoLorrenexDevices[뼳뼮].뻶();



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
        /// Fifth integration's selection handler. Besides the shared steps, it also shows or hides
        /// 뻿뽍 depending on the selected light's deviceType.
        /// </summary>
        private void 뻽뻶(object sender, EventArgs e)
        {
            try
            {
                // A selection past the connected count whose item text equals a.eg.뼭() disables
                // both grid views and hides 뻿뼱 and 뻿뼚.
                if (뻿뽞.SelectedIndex >= iNumberOfLorrenexDevices && 뻿뽞.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻿뼱.Visible = false;
                    뻿뼚.Visible = false;
                    broadViewStatusGridView.Enabled = false;
                    broadViewSettingsGridView.Enabled = false;
                    return;
                }

                뻿뼱.Visible = true;
                뻿뼚.Visible = true;
                broadViewStatusGridView.Enabled = true;

                // broadviewApp.뻽뻺 receives the raw index before the range check below.
                broadviewApp.뻽뻺 = 뻿뽞.SelectedIndex;

                if (뻿뽞.SelectedIndex >= 0)
                {
                    뻰뼦 = 뻿뽞.SelectedIndex;
                }

                if (broadviewApp.뻽뻺 >= 0 && broadviewApp.뻽뻺 < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[broadviewApp.뻽뻺].activeClients))
                    {
                        if (!aoLorrenexDevices[broadviewApp.뻽뻺].activeClients.Contains(a.eg.뻽뼢()))
                        {
                            broadviewApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            broadviewApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        broadviewApp.DisableDeviceFunctionsForActivities();
                    }
                }

                broadviewApp.뽓();

                // 뼂 runs before the deviceType loop, so the label is already updated even if that
                // loop throws.
                뼂();

                // Each pass tests the selected light, so after the loop 뻿뽍 reflects that light's
                // deviceType. With a count of 0 the loop does not run and 뻿뽍 keeps its previous
                // visibility.
                for (int index = 0; index < iNumberOfLorrenexDevices; index++)
                {
                    // 뻿뽍 is shown only for deviceType values 9, 5 or 8. A selection of -1 throws here and
                    // is swallowed by the catch.
                    if (aoLorrenexDevices[뻿뽞.SelectedIndex].deviceType == 9 || aoLorrenexDevices[뻿뽞.SelectedIndex].deviceType == 5 ||
                            aoLorrenexDevices[뻿뽞.SelectedIndex].deviceType == 8)
                    {
                        뻿뽍.Visible = true;
                    }
                    else
                    {
                        뻿뽍.Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets 뻿뼚's text from the a.eg.뼳뼠() or a.eg.뼳뻷() localized string, depending on whether
        /// the selected light's activeClients contains a.eg.뻽뼢(); a null activeClients is caught
        /// and the text is kept.
        /// </summary>
        private void 뼂()
        {
            if (뻿뽞.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻿뽞.SelectedIndex].activeClients.Contains(a.eg.뻽뼢()))
                    {
                        뻿뼚.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        뻿뼚.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Apply-all for broadviewApp over connected lights, with a.eg.뻽뼢() as the value and
        /// a.eg.뻿뼥() as the appended text. It is followed by the enable call, 뽓(), 뼃(), 뻶() only
        /// when 뼓뻦 is set, and 뻡().
        /// </summary>
        internal void 뼇()
        {
            try
            {
                if (iNumberOfLorrenexDevices > 0)
                {
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            // For example, an entry equal to a.eg.뻰뼯() becomes a.eg.뻽뼢(), and an
                            // entry that already contains a.eg.뻽뼢() is left untouched.
                            if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                            }
                            else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼥();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                        }
                    }

                    broadviewApp.EnableDeviceFunctionsForActivities();
                    broadviewApp.뽓();
                    뼃();
                    if (뼓뻦)
                    {
                        broadviewApp.뻶();
                    }
                    broadviewApp.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only when no light is connected and walks MAX_NUM_RADIO_BUTTONS entries.
        /// </summary>
        internal void 뼔()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                            {
                                aoLorrenexDevices[i].activeClients = (aoLorrenexDevices[i].activeClients) + a.eg.뻿뼥();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                        }
                    }

                    // Uses the IfNoDeviceIsConnected enable call and ends without the
                    // broadviewApp.뻡() call that 뼇 makes.
                    broadviewApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    broadviewApp.뽓();
                    뼃();
                    if (뼓뻦)
                    {
                        broadviewApp.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// Click handler for the broadviewApp light. It needs a connected light and a non-negative
        /// selection in 뻿뽞 before starting the worker.
        /// </summary>
        private void 뻽뻾(object sender, EventArgs e)
        {
            if (iNumberOfLorrenexDevices > 0 && 뻿뽞.SelectedIndex >= 0)
            {
                int apply_device_function = 뻿뽞.SelectedIndex;
                StartApplyDeviceFunction5(apply_device_function);

            }
        }

        /// <summary>
        /// Marks the light with bIdentifying before ApplyDeviceFunctionWork5 starts; the worker
        /// clears the flag in its cleanup.
        /// </summary>
        private void StartApplyDeviceFunction5(int apply_device_function)
        {
            뼳뻭 = apply_device_function;
            aoLorrenexDevices[뼳뻭].bIdentifying = true;
            aoLorrenexDevices[뼳뻭].뻶();

            applyDeviceFunctionThread5 = new Thread(ApplyDeviceFunctionWork5);
            applyDeviceFunctionThread5.Priority = ThreadPriority.Normal;
            applyDeviceFunctionThread5.Start();
        }

        /// <summary>
        /// Worker for the broadviewApp light. It posts 뻽뻬 before and 뻽뻴 after the sequence, then
        /// runs the same refresh list as ApplyDeviceFunctionWork3 and ApplyDeviceFunctionWork4.
        /// </summary>
        private void ApplyDeviceFunctionWork5()
        {
            try
            {
                BeginInvoke(new Action(뻽뻬));
                if (aoLorrenexDevices[뼳뻭].deviceType == 1 || aoLorrenexDevices[뼳뻭].deviceType == 2)
                {
                    aoLorrenexDevices[뼳뻭].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻭].뻽();
                    aoLorrenexDevices[뼳뻭].뼓뽐 = a.eg.뼆뼋();
                    for (int i = 0; i < 4; i++)
                    {
                        aoLorrenexDevices[뼳뻭].뼬();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻭].뼭();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뻭].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻭].뼬();
                    aoLorrenexDevices[뼳뻭].뼾(3);
                    aoLorrenexDevices[뼳뻭].뼍();
                    // The 2600 ms wait keeps this branch close to the 2640 ms of the four blink
                    // cycles above.
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            BeginInvoke(new Action(뻽뻴));
            aoLorrenexDevices[뼳뻭].bIdentifying = false;
            aoLorrenexDevices[뼳뻭].뻶();


            // These calls run on the worker thread after bIdentifying is cleared, so each
            // integration refreshes with the light no longer marked.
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
    }
}
