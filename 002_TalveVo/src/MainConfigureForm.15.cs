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
        /// the first 뼳뼳 entries of aoLorrenexDevices, so it assumes the array holds at least that
        /// many. With no connected light nothing runs, and the no-light variant below handles that
        /// case.
        /// </summary>
        internal void 뽑()
        {
            try
            {
                if (뼳뼳 > 0)
                {
                    for (int i = 0; i < 뼳뼳; i++)
                    {

                        // A light with no value yet gets the bare value. A light that already has
                        // one either has it swapped out or has the separator form appended.
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            // An exact match with 뻰뼯() means that value is replaced outright
                            // rather than extended.
                            if (aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻲();
                            }
                            else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻲();
                        }
                    }

                    // The table refresh runs only after every light's string is updated, so the
                    // enable state reflects the new values.
                    뼳뼒.EnableDeviceFunctionsForActivities();
                    뼳뼒.뽓();
                    뼃();
                    // The extra call on 뼳뼒 happens only while the 뼓뼟 flag is set. The final 뻡 call
                    // on the next step runs either way.
                    if (뼓뼟)
                    {
                        뼳뼒.뻶();
                    }
                    뼳뼒.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Same update as the apply-all method, but it runs only when no light is connected. It
        /// walks 뼳뽃 entries instead of 뼳뼳 and never replaces a 뻰뼯() value, only appends or fills an
        /// empty one.
        /// </summary>
        internal void 뻨()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int i = 0; i < 뼳뽃; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻲()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻲();
                        }
                    }

                    // This uses the no-connected-light enable path, and unlike the connected case
                    // it ends without the trailing 뻡 call.
                    뼳뼒.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼒.뽓();
                    뼃();
                    if (뼓뼟)
                    {
                        뼳뼒.뻶();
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
            if (뼳뼳 > 0 && 뻵뼛.SelectedIndex >= 0)
            {
                int apply_device_function = 뻵뼛.SelectedIndex;
                StartApplyDeviceFunction1(apply_device_function);

            }
        }

        /// <summary>
        /// The index is kept in a field because the worker thread has no parameter. A second click
        /// before the worker finishes overwrites it, and the running worker then reads the new
        /// index.
        /// </summary>
        private void StartApplyDeviceFunction1(int apply_device_function)
        {
            뼳뻼 = apply_device_function;
            // The busy flag is raised on the UI thread before the thread starts, so the light
            // shows as busy even before the flash begins. The worker clears it when it finishes.
            aoLorrenexDevices[뼳뻼].뼓뽂 = true;
            aoLorrenexDevices[뼳뻼].뻶();

            뼳뽋 = new Thread(ApplyDeviceFunctionWork1);
            뼳뽋.Priority = ThreadPriority.Normal;
            뼳뽋.Start();
        }

        /// <summary>
        /// Runs on a background thread. Every UI change goes through BeginInvoke, because touching
        /// form controls directly from this thread is not allowed in Windows Forms.
        /// </summary>
        private void ApplyDeviceFunctionWork1()
        {
            try
            {
                BeginInvoke(new Action(뻽뻦));
                // Lights whose 뼓뼽 is 1 or 2 are flashed by toggling 뼬/뼭 from here. Other lights
                // get 뼾(3) and are left to run it themselves.
                if (aoLorrenexDevices[뼳뻼].뼓뼽 == 1 || aoLorrenexDevices[뼳뻼].뼓뼽 == 2)
                {
                    aoLorrenexDevices[뼳뻼].뼓뼍 = true;
                    aoLorrenexDevices[뼳뻼].뻽();
                    aoLorrenexDevices[뼳뻼].뼓뽐 = a.eg.뼆뼋();
                    // Four on/off cycles at 330 ms each way make 4 × 660 = 2640 ms, close to the
                    // 2600 ms wait in the other branch, so both kinds of light identify for about
                    // the same time.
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
                    aoLorrenexDevices[뼳뻼].뼓뽐 = a.eg.뼆뼋();
                    aoLorrenexDevices[뼳뻼].뼬();
                    aoLorrenexDevices[뼳뻼].뼾(3);
                    aoLorrenexDevices[뼳뻼].뼍();
                    // This wait keeps the thread, and so the busy state, alive while the light
                    // runs the three-step sequence on its own.
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            // These lines sit outside the try, so the UI restore and busy-flag clear run even when
            // the flash throws. A throw here is not caught and would end the thread.
            BeginInvoke(new Action(뻽뻤));
            aoLorrenexDevices[뼳뻼].뼓뽂 = false;
            aoLorrenexDevices[뼳뻼].뻶();


            // After identifying, every integration panel is refreshed, since the flash may have
            // changed the light's shown state for all of them.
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
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뻹.뻡();
            뼳뼖.뽒();
            뼳뼸.뻾();
            뼳뼩.뻡();
            뼳뼚.뻶();
        }
        /// <summary>
        /// Selection handler for this integration's light list. Rows at or beyond the connected
        /// count whose text equals 뼭() are placeholders. They hide the apply controls and return
        /// before any index is stored.
        /// </summary>
        private void 뼄(object sender, EventArgs e)
        {
            try
            {
                if (뼞뽎.SelectedIndex >= 뼳뼳 && 뼞뽎.SelectedItem.ToString() == a.eg.뼭())
                {
                    뼞뼮.Visible = false;
                    뼞뽆.Visible = false;
                    뼞뻤.Enabled = false;
                    뼞뼰.Enabled = false;
                    return;
                }

                뼞뼮.Visible = true;
                뼞뽆.Visible = true;
                뼞뻤.Enabled = true;

                // The panel index is stored even when it is -1. The range check below keeps -1 and
                // out-of-range values from indexing the array.
                뼳뼼.뽕뼄 = 뼞뽎.SelectedIndex;

                if (뼞뽎.SelectedIndex >= 0)
                {
                    뻰뼦 = 뼞뽎.SelectedIndex;
                }

                if (뼳뼼.뽕뼄 >= 0 && 뼳뼼.뽕뼄 < 뼳뽃)
                {
                    // A light with no value, or one lacking this integration's value, gets the
                    // disabled layout. Only a light that already holds it gets the applied-device
                    // layout.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼼.뽕뼄].뼓뻡))
                    {
                        if (!aoLorrenexDevices[뼳뼼.뽕뼄].뼓뻡.Contains(a.eg.뻽뽉()))
                        {
                            뼳뼼.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            뼳뼼.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        뼳뼼.DisableDeviceFunctionsForActivities();
                    }
                }

                뼳뼼.뽓();

                // The button caption is recomputed on every selection change so it matches the
                // newly chosen light.
                뻣();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Picks the button caption from whether the selected light's string already contains this
        /// integration's value. If that string is null, Contains throws, the catch swallows it, and
        /// the previous caption stays.
        /// </summary>
        private void 뻣()
        {
            if (뼞뽎.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뽎.SelectedIndex].뼓뻡.Contains(a.eg.뻽뽉()))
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
        /// Second integration's apply-all. The rules match the first one, with its own value and
        /// separator-form calls.
        /// </summary>
        internal void 뻼()
        {
            try
            {
                if (뼳뼳 > 0)
                {
                    for (int i = 0; i < 뼳뼳; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽉();
                            }
                            else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼍();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽉();
                        }
                    }

                    뼳뼼.EnableDeviceFunctionsForActivities();
                    뼳뼼.뽓();
                    뼃();
                    if (뼓뼰)
                    {
                        뼳뼼.뻶();
                    }
                    뼳뼼.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// No-connected-light variant for the second integration. It only appends or fills and
        /// never replaces a 뻰뼯() value.
        /// </summary>
        internal void 뼝()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int i = 0; i < 뼳뽃; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽉()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼍();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽉();
                        }
                    }

                    뼳뼼.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼼.뽓();
                    뼃();
                    if (뼓뼰)
                    {
                        뼳뼼.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// This click is ignored while no light is connected.
        /// </summary>
        private void 뼎(object sender, EventArgs e)
        {
            if (뼳뼳 > 0 && 뼞뽎.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뽎.SelectedIndex;
                StartApplyDeviceFunction2(apply_device_function);

            }
        }

        /// <summary>
        /// Same start sequence as the first integration, but with its own index and thread fields,
        /// so flashes from different integrations do not overwrite each other's index.
        /// </summary>
        private void StartApplyDeviceFunction2(int apply_device_function)
        {
            뼳뼝 = apply_device_function;
            aoLorrenexDevices[뼳뼝].뼓뽂 = true;
            aoLorrenexDevices[뼳뼝].뻶();

            뼳뽀 = new Thread(ApplyDeviceFunctionWork2);
            뼳뽀.Priority = ThreadPriority.Normal;
            뼳뽀.Start();
        }

        /// <summary>
        /// Background worker. Restore steps after the catch run even if the flash fails.
        /// </summary>
        private void ApplyDeviceFunctionWork2()
        {
            try
            {
                BeginInvoke(new Action(뻽뼛));
                if (aoLorrenexDevices[뼳뼝].뼓뼽 == 1 || aoLorrenexDevices[뼳뼝].뼓뼽 == 2)
                {
                    aoLorrenexDevices[뼳뼝].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼝].뻽();
                    aoLorrenexDevices[뼳뼝].뼓뽐 = a.eg.뼆뼋();
                    // 4 × (330 + 330) ms = 2640 ms of manual blinking for 뼓뼽 values 1 and 2.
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
            // This runs outside the try, so the busy flag is always cleared once the flash section
            // exits.
            BeginInvoke(new Action(뻽뼣));
            aoLorrenexDevices[뼳뼝].뼓뽂 = false;
            aoLorrenexDevices[뼳뼝].뻶();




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
            뼳뼈.뻡();
            뼳뼘.뻰();
            뼳뻹.뻡();
            뼳뼖.뽒();
            뼳뼸.뻾();
            뼳뼩.뻡();
            뼳뼚.뻶();
        }
        /// <summary>
        /// Placeholder rows at or past the connected count disable the controls and return early,
        /// leaving the stored index untouched.
        /// </summary>
        private void 뻽뼾(object sender, EventArgs e)
        {
            try
            {
                if (뼞뼻.SelectedIndex >= 뼳뼳 && 뼞뼻.SelectedItem.ToString() == a.eg.뼭())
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

                뼳뼪.뼭뽒 = 뼞뼻.SelectedIndex;

                if (뼞뼻.SelectedIndex >= 0)
                {
                    뻰뼦 = 뼞뼻.SelectedIndex;
                }

                if (뼳뼪.뼭뽒 >= 0 && 뼳뼪.뼭뽒 < 뼳뽃)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼪.뼭뽒].뼓뻡))
                    {
                        if (!aoLorrenexDevices[뼳뼪.뼭뽒].뼓뻡.Contains(a.eg.뻽뻱()))
                        {
                            뼳뼪.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            뼳뼪.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        뼳뼪.DisableDeviceFunctionsForActivities();
                    }
                }

                뼳뼪.뽓();

                뽟();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The caption follows whether the selected light already holds this integration's value. A
        /// null string leaves the caption unchanged through the catch.
        /// </summary>
        private void 뽟()
        {
            if (뼞뼻.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뼻.SelectedIndex].뼓뻡.Contains(a.eg.뻽뻱()))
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
        /// Third integration's apply-all over the connected lights. An exact 뻰뼯() match is
        /// replaced, otherwise the value is appended once.
        /// </summary>
        internal void 뽊()
        {
            try
            {
                if (뼳뼳 > 0)
                {
                    for (int i = 0; i < 뼳뼳; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻱();
                            }
                            else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뽘();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻱();
                        }
                    }

                    뼳뼪.EnableDeviceFunctionsForActivities();
                    뼳뼪.뽓();
                    뼃();
                    if (뼓뼮)
                    {
                        뼳뼪.뻶();
                    }
                    뼳뼪.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only with no connected light and walks 뼳뽃 entries.
        /// </summary>
        internal void 뻸()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int i = 0; i < 뼳뽃; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻱()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뽘();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻱();
                        }
                    }

                    뼳뼪.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼪.뽓();
                    뼃();
                    if (뼓뼮)
                    {
                        뼳뼪.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// This click is ignored while no light is connected.
        /// </summary>
        private void 뻽뻽(object sender, EventArgs e)
        {
            if (뼳뼳 > 0 && 뼞뼻.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뼻.SelectedIndex;
                StartApplyDeviceFunction3(apply_device_function);

            }
        }

        /// <summary>
        /// The index lives in a field read by the worker. Re-clicking mid-flash repoints the
        /// running worker.
        /// </summary>
        private void StartApplyDeviceFunction3(int apply_device_function)
        {
            뼳뼹 = apply_device_function;
            aoLorrenexDevices[뼳뼹].뼓뽂 = true;
            aoLorrenexDevices[뼳뼹].뻶();

            뼳뽠 = new Thread(ApplyDeviceFunctionWork3);
            뼳뽠.Priority = ThreadPriority.Normal;
            뼳뽠.Start();
        }

        private void ApplyDeviceFunctionWork3()
        {
            try
            {
                BeginInvoke(new Action(뻽뼗));
                if (aoLorrenexDevices[뼳뼹].뼓뼽 == 1 || aoLorrenexDevices[뼳뼹].뼓뼽 == 2)
                {
                    aoLorrenexDevices[뼳뼹].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼹].뻽();
                    aoLorrenexDevices[뼳뼹].뼓뽐 = a.eg.뼆뼋();

                    // Four blink cycles, 2640 ms in total, for lights whose 뼓뼽 is 1 or 2.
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
            // includes 뼳뼪 and 뼳뻥.
            BeginInvoke(new Action(뻽뼊));
            aoLorrenexDevices[뼳뼹].뼓뽂 = false;
            aoLorrenexDevices[뼳뼹].뻶();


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


        /// <summary>
        /// Fourth integration's selection handler. Placeholder rows past the connected count
        /// disable the controls and return early.
        /// </summary>
        private void 뻽뼆(object sender, EventArgs e)
        {
            try
            {
                if (뼞뼺.SelectedIndex >= 뼳뼳 && 뼞뼺.SelectedItem.ToString() == a.eg.뼭())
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

                뼳뻥.뻡뼓 = 뼞뼺.SelectedIndex;

                if (뼞뼺.SelectedIndex >= 0)
                {
                    뻰뼦 = 뼞뼺.SelectedIndex;
                }

                if (뼳뻥.뻡뼓 >= 0 && 뼳뻥.뻡뼓 < 뼳뽃)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뻥.뻡뼓].뼓뻡))
                    {
                        if (!aoLorrenexDevices[뼳뻥.뻡뼓].뼓뻡.Contains(a.eg.뻽뼃()))
                        {
                            뼳뻥.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            뼳뻥.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        뼳뻥.DisableDeviceFunctionsForActivities();
                    }
                }

                // This panel refreshes with 뻡 here, while the other panels use 뽓 at this step.
                뼳뻥.뻡();

                뽈();
            }
            catch
            {

            }
        }

        private void 뽈()
        {
            if (뼞뼺.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뼞뼺.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼃()))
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
        /// Fourth integration's apply-all. Its refresh order is 뻡, then the optional 뻾, then 뻶,
        /// which differs from the other integrations.
        /// </summary>
        internal void 뼁()
        {
            try
            {
                if (뼳뼳 > 0)
                {
                    for (int i = 0; i < 뼳뼳; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼃();
                            }
                            else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼙();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼃();
                        }
                    }

                    뼳뻥.EnableDeviceFunctionsForActivities();
                    뼳뻥.뻡();
                    뼃();
                    if (뼓뼧)
                    {
                        뼳뻥.뻾();
                    }
                    뼳뻥.뻶();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only when no light is connected. It fills or appends the fourth integration's value
        /// on all 뼳뽃 entries.
        /// </summary>
        internal void 뼷()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int i = 0; i < 뼳뽃; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼃()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼙();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼃();
                        }
                    }

                    뼳뻥.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뻥.뻡();
                    뼃();
                    if (뼓뼧)
                    {
                        뼳뻥.뻾();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// This click is ignored while no light is connected.
        /// </summary>
        private void 뻽뽓(object sender, EventArgs e)
        {
            if (뼳뼳 > 0 && 뼞뼺.SelectedIndex >= 0)
            {
                int apply_device_function = 뼞뼺.SelectedIndex;
                StartApplyDeviceFunction4(apply_device_function);

            }
        }

        private void StartApplyDeviceFunction4(int apply_device_function)
        {
            뼳뼮 = apply_device_function;
            aoLorrenexDevices[뼳뼮].뼓뽂 = true;
            aoLorrenexDevices[뼳뼮].뻶();

            뼳뻯 = new Thread(ApplyDeviceFunctionWork4);
            뼳뻯.Priority = ThreadPriority.Normal;
            뼳뻯.Start();
        }

        /// <summary>
        /// Background worker for the fourth integration. UI changes go through BeginInvoke, and the
        /// restore runs outside the try.
        /// </summary>
        private void ApplyDeviceFunctionWork4()
        {
            try
            {
                BeginInvoke(new Action(뻽뽆));
                if (aoLorrenexDevices[뼳뼮].뼓뼽 == 1 || aoLorrenexDevices[뼳뼮].뼓뼽 == 2)
                {
                    aoLorrenexDevices[뼳뼮].뼓뼍 = true;
                    aoLorrenexDevices[뼳뼮].뻽();
                    aoLorrenexDevices[뼳뼮].뼓뽐 = a.eg.뼆뼋();
                    // 4 × 660 ms = 2640 ms of blinking.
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
            aoLorrenexDevices[뼳뼮].뼓뽂 = false;
            aoLorrenexDevices[뼳뼮].뻶();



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

        /// <summary>
        /// Fifth integration's selection handler. Besides the shared steps, it also shows or hides
        /// 뻿뽍 depending on the selected light's 뼓뼽.
        /// </summary>
        private void 뻽뻶(object sender, EventArgs e)
        {
            try
            {
                if (뻿뽞.SelectedIndex >= 뼳뼳 && 뻿뽞.SelectedItem.ToString() == a.eg.뼭())
                {
                    뻿뼱.Visible = false;
                    뻿뼚.Visible = false;
                    뻿뻥.Enabled = false;
                    뽄뼬.Enabled = false;
                    return;
                }

                뻿뼱.Visible = true;
                뻿뼚.Visible = true;
                뻿뻥.Enabled = true;

                뼳뼈.뻽뻺 = 뻿뽞.SelectedIndex;

                if (뻿뽞.SelectedIndex >= 0)
                {
                    뻰뼦 = 뻿뽞.SelectedIndex;
                }

                if (뼳뼈.뻽뻺 >= 0 && 뼳뼈.뻽뻺 < 뼳뽃)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼈.뻽뻺].뼓뻡))
                    {
                        if (!aoLorrenexDevices[뼳뼈.뻽뻺].뼓뻡.Contains(a.eg.뻽뼢()))
                        {
                            뼳뼈.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            뼳뼈.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        뼳뼈.DisableDeviceFunctionsForActivities();
                    }
                }

                뼳뼈.뽓();

                뼂();

                // Each pass of this loop evaluates only the selected light, so the result equals a
                // single check. With no connected light the loop does not run and 뻿뽍 keeps its
                // previous visibility.
                for (int index = 0; index < 뼳뼳; index++)
                {
                    // 뻿뽍 is shown only for 뼓뼽 values 9, 5 or 8. A selection of -1 throws here and
                    // is swallowed by the catch.
                    if (aoLorrenexDevices[뻿뽞.SelectedIndex].뼓뼽 == 9 || aoLorrenexDevices[뻿뽞.SelectedIndex].뼓뼽 == 5 ||
                            aoLorrenexDevices[뻿뽞.SelectedIndex].뼓뼽 == 8)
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
        /// The caption depends on whether the selected light already holds the fifth integration's
        /// value. A null string leaves it unchanged.
        /// </summary>
        private void 뼂()
        {
            if (뻿뽞.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻿뽞.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼢()))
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
        /// Fifth integration's apply-all. An exact 뻰뼯() match is replaced, an empty string is
        /// filled, and otherwise the value is appended once.
        /// </summary>
        internal void 뼇()
        {
            try
            {
                if (뼳뼳 > 0)
                {
                    for (int i = 0; i < 뼳뼳; i++)
                    {

                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻰뼯()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼢();
                            }
                            else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼥();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼢();
                        }
                    }

                    뼳뼈.EnableDeviceFunctionsForActivities();
                    뼳뼈.뽓();
                    뼃();
                    if (뼓뻦)
                    {
                        뼳뼈.뻶();
                    }
                    뼳뼈.뻡();
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Runs only when no light is connected and walks 뼳뽃 entries.
        /// </summary>
        internal void 뼔()
        {
            try
            {
                if (뼳뼳 == 0)
                {
                    for (int i = 0; i < 뼳뽃; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
                        {
                            if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼢()))
                            {
                                aoLorrenexDevices[i].뼓뻡 = (aoLorrenexDevices[i].뼓뻡) + a.eg.뻿뼥();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼢();
                        }
                    }

                    뼳뼈.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    뼳뼈.뽓();
                    뼃();
                    if (뼓뻦)
                    {
                        뼳뼈.뻶();
                    }
                }
            }
            catch (Exception)
            {

            }

        }



        /// <summary>
        /// This click is ignored while no light is connected.
        /// </summary>
        private void 뻽뻾(object sender, EventArgs e)
        {
            if (뼳뼳 > 0 && 뻿뽞.SelectedIndex >= 0)
            {
                int apply_device_function = 뻿뽞.SelectedIndex;
                StartApplyDeviceFunction5(apply_device_function);

            }
        }

        private void StartApplyDeviceFunction5(int apply_device_function)
        {
            뼳뻭 = apply_device_function;
            aoLorrenexDevices[뼳뻭].뼓뽂 = true;
            aoLorrenexDevices[뼳뻭].뻶();

            뼳뼿 = new Thread(ApplyDeviceFunctionWork5);
            뼳뼿.Priority = ThreadPriority.Normal;
            뼳뼿.Start();
        }

        /// <summary>
        /// Background worker for the fifth integration, with the same timing: 2640 ms of blinking
        /// or a 2600 ms wait.
        /// </summary>
        private void ApplyDeviceFunctionWork5()
        {
            try
            {
                BeginInvoke(new Action(뻽뻬));
                if (aoLorrenexDevices[뼳뻭].뼓뼽 == 1 || aoLorrenexDevices[뼳뻭].뼓뼽 == 2)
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
                    Thread.Sleep(2600);
                }
            }
            catch (Exception)
            {

            }
            // These lines sit outside the try, so the busy flag is cleared and the panels
            // refreshed even after a failed flash.
            BeginInvoke(new Action(뻽뻴));
            aoLorrenexDevices[뼳뻭].뼓뽂 = false;
            aoLorrenexDevices[뼳뻭].뻶();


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
    }
}
