using System;
using System.Threading;
using System.Windows.Forms;
namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		private void AppADeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Entries at or past the 뼳뼳 count whose text equals a.eg.뼭() are not real lights.
				// For these the per-light controls are hidden or disabled and nothing else
				// changes.
				if (뻵뽈.SelectedIndex >= 뼳뼳 && 뻵뽈.SelectedItem.ToString() == a.eg.뼭())
				{
					뻵뼂.Visible = false;
					뻵뼕.Visible = false;
					뻵뼇.Enabled = false;
					뻵뽇.Enabled = false;
					return;
				}
				뻵뼂.Visible = true;
				뻵뼕.Visible = true;
				뻵뼇.Enabled = true;
				// The selected index is stored even when it is -1. The range check below keeps -1
				// and values of 뼳뽃 or more from indexing aoLorrenexDevices.
				뼳뼦.뽒뻰 = 뻵뽈.SelectedIndex;
				// 뻰뼦 only takes real selections, so a cleared combo box leaves the last valid
				// index in place.
				if (뻵뽈.SelectedIndex >= 0)
				{
					뻰뼦 = 뻵뽈.SelectedIndex;
				}
				if (뼳뼦.뽒뻰 >= 0 && 뼳뼦.뽒뻰 < 뼳뽃)
				{
					// 뼓뻡 holds the names of the programs applied to a light. An empty or null
					// value counts the same as "this program not applied".
					if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼦.뽒뻰].뼓뻡))
					{
						// This is a substring test, so any 뼓뻡 text that contains a.eg.뻽뻮() counts
						// as applied.
						if (!aoLorrenexDevices[뼳뼦.뽒뻰].뼓뻡.Contains(a.eg.뻽뻮()))
						{
							뼳뼦.DisableDeviceFunctionsForActivities();
						}
						else
						{
							뼳뼦.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						뼳뼦.DisableDeviceFunctionsForActivities();
					}
				}
				// Refreshes after the enable/disable choice, so the refresh sees the new state.
				// The button text is updated last, from the same 뼓뻡 test.
				뼳뼦.뽓();
				UpdateAppAApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows one text when the selected light already carries this program and another when it
		/// does not. It does nothing while nothing is selected, and a null 뼓뻡 ends in the empty
		/// catch with the text unchanged.
		/// </summary>
		private void UpdateAppAApplyButtonText()
		{
			if (뻵뽈.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[뻵뽈.SelectedIndex].뼓뻡.Contains(a.eg.뻽뻮()))
					{
						뻵뼕.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						뻵뼕.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Adds this program to each of the first 뼳뼳 lights and then refreshes and saves. It
		/// returns at once when 뼳뼳 is zero or negative.
		/// </summary>
		internal void ApplyAppAToAllDevices()
		{
			try
			{
				if (뼳뼳 <= 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뼳; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						// A value equal to a.eg.뻰뼯() is replaced outright instead of having the
						// name appended to it.
						if (aoLorrenexDevices[i].뼓뻡 == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻮();
						}
						else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼃();
						}
					}
					else
					{
						// An empty list becomes just this name, with no leading separator.
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻮();
					}
				}
				뼳뼦.EnableDeviceFunctionsForActivities();
				뼳뼦.뽓();
				뼃();
				// 뼳뼦.뻰() runs only when 뼓뼐 is set.
				if (뼓뼐)
				{
					뼳뼦.뻰();
				}
				뼳뼦.뻶();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs only when 뼳뼳 is exactly zero. It then walks all 뼳뽃 entries instead of 뼳뼳, so stored
		/// entries still get the program. Unlike ApplyAppAToAllDevices, a value equal to a.eg.뻰뼯()
		/// is appended to rather than replaced, and the final 뼳뼦.뻶() call is left out.
		/// </summary>
		internal void ApplyAppAToAllDevicesIfNoneConnected()
		{
			try
			{
				if (뼳뼳 != 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뽃; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼃();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뻮();
					}
				}
				뼳뼦.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				뼳뼦.뽓();
				뼃();
				if (뼓뼐)
				{
					뼳뼦.뻰();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppAIdentify_Click(object sender, EventArgs e)
		{
			// Nothing blinks while 뼳뼳 is zero or below.
			if (뼳뼳 > 0)
			{
				int selectedIndex = 뻵뽈.SelectedIndex;
				IdentifyAppADevice(selectedIndex);
			}
		}

		private void IdentifyAppADevice(int deviceIndex)
		{
			// The chosen index is kept in a field because the worker thread takes no arguments. A
			// later call overwrites it.
			뼳뼊 = deviceIndex;
			// The flag is set and pushed to the light on the calling thread, before the worker
			// starts.
			aoLorrenexDevices[뼳뼊].뼓뽂 = true;
			aoLorrenexDevices[뼳뼊].뻶();
			뼳뼱 = new Thread(IdentifyAppADeviceWorker);
			뼳뼱.Priority = ThreadPriority.Normal;
			뼳뼱.Start();
		}

		/// <summary>
		/// Runs on its own thread, so the form is reached only through BeginInvoke. Whatever fails
		/// inside the try is swallowed, and the reset that follows the catch still runs, so the
		/// blink flag on the light is cleared even when blinking fails.
		/// </summary>
		private void IdentifyAppADeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뻢));
				// Lights reporting 1 or 2 in 뼓뼽 are toggled by hand from this thread. All other
				// lights get a single call with 3 and are then left for a fixed wait.
				if (aoLorrenexDevices[뼳뼊].뼓뼽 == 1 || aoLorrenexDevices[뼳뼊].뼓뼽 == 2)
				{
					aoLorrenexDevices[뼳뼊].뼓뼍 = true;
					aoLorrenexDevices[뼳뼊].뻽();
					aoLorrenexDevices[뼳뼊].뼓뽐 = a.eg.뼆뼋();
					// The loop bound is inclusive, so it runs four times. At 330 + 330 ms per pass
					// that is 4 × 660 = 2640 ms, close to the 2600 ms wait in the other branch, so
					// both kinds of light blink for about the same time.
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[뼳뼊].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[뼳뼊].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[뼳뼊].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[뼳뼊].뼬();
					aoLorrenexDevices[뼳뼊].뼾(3);
					aoLorrenexDevices[뼳뼊].뼍();
					Thread.Sleep(2600);
				}
			}
			catch (Exception)
			{
			}
			// Runs after the catch, so the form is always sent its closing action, whether the
			// blink finished or threw.
			try
			{
				BeginInvoke(new Action(뻽뼪));
			}
			catch (Exception)
			{
			}
			// Clears the flag set in IdentifyAppADevice before the thread started. Every light and
			// every program is then refreshed, so the light goes back to its normal state.
			aoLorrenexDevices[뼳뼊].뼓뽂 = false;
			aoLorrenexDevices[뼳뼊].뻶();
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
		/// Same flow as the first program's handler, using the 뼜 controls, 뼳뼩 and a.eg.뻽뼎().
		/// </summary>
		private void AppBDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (뼜뼒.SelectedIndex >= 뼳뼳 && 뼜뼒.SelectedItem.ToString() == a.eg.뼭())
				{
					뼜뻢.Visible = false;
					뼜뼌.Visible = false;
					뼜뼘.Enabled = false;
					뼜뼸.Enabled = false;
					return;
				}
				뼜뻢.Visible = true;
				뼜뼌.Visible = true;
				뼜뼘.Enabled = true;
				뼳뼩.뻾뼉 = 뼜뼒.SelectedIndex;
				if (뼜뼒.SelectedIndex >= 0)
				{
					뻰뼦 = 뼜뼒.SelectedIndex;
				}
				if (뼳뼩.뻾뼉 >= 0 && 뼳뼩.뻾뼉 < 뼳뽃)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뼩.뻾뼉].뼓뻡))
					{
						if (!aoLorrenexDevices[뼳뼩.뻾뼉].뼓뻡.Contains(a.eg.뻽뼎()))
						{
							뼳뼩.DisableDeviceFunctionsForActivities();
						}
						else
						{
							뼳뼩.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						뼳뼩.DisableDeviceFunctionsForActivities();
					}
				}
				뼳뼩.뻧();
				UpdateAppBApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateAppBApplyButtonText()
		{
			if (뼜뼒.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[뼜뼒.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼎()))
					{
						뼜뼌.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						뼜뼌.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same rules as ApplyAppAToAllDevices, with a.eg.뻽뼎() as the name and a.eg.뻵뼯() as the
		/// appended text.
		/// </summary>
		internal void ApplyAppBToAllDevices()
		{
			try
			{
				if (뼳뼳 <= 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뼳; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (aoLorrenexDevices[i].뼓뻡 == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼎();
						}
						else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼯();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼎();
					}
				}
				뼳뼩.EnableDeviceFunctionsForActivities();
				뼳뼩.뻧();
				뼃();
				if (뼓뻬)
				{
					뼳뼩.뼜();
				}
				뼳뼩.뻡();
			}
			catch (Exception)
			{
			}
		}

		internal void ApplyAppBToAllDevicesIfNoneConnected()
		{
			try
			{
				if (뼳뼳 != 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뽃; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼎()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼯();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼎();
					}
				}
				뼳뼩.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				뼳뼩.뻧();
				뼃();
				if (뼓뻬)
				{
					뼳뼩.뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppBIdentify_Click(object sender, EventArgs e)
		{
			if (뼳뼳 > 0)
			{
				int selectedIndex = 뼜뼒.SelectedIndex;
				IdentifyAppBDevice(selectedIndex);
			}
		}

		private void IdentifyAppBDevice(int deviceIndex)
		{
			뼳뽈 = deviceIndex;
			aoLorrenexDevices[뼳뽈].뼓뽂 = true;
			aoLorrenexDevices[뼳뽈].뻶();
			뼳뻤 = new Thread(IdentifyAppBDeviceWorker);
			뼳뻤.Priority = ThreadPriority.Normal;
			뼳뻤.Start();
		}

		/// <summary>
		/// Same timing as the first worker: 4 × 660 ms, or one call followed by a 2600 ms wait. The
		/// refresh afterwards covers every program, not only this one.
		/// </summary>
		private void IdentifyAppBDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뼼));
				if (aoLorrenexDevices[뼳뽈].뼓뼽 == 1 || aoLorrenexDevices[뼳뽈].뼓뼽 == 2)
				{
					aoLorrenexDevices[뼳뽈].뼓뼍 = true;
					aoLorrenexDevices[뼳뽈].뻽();
					aoLorrenexDevices[뼳뽈].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[뼳뽈].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[뼳뽈].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[뼳뽈].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[뼳뽈].뼬();
					aoLorrenexDevices[뼳뽈].뼾(3);
					aoLorrenexDevices[뼳뽈].뼍();
					Thread.Sleep(2600);
				}
			}
			catch (Exception)
			{
			}
			try
			{
				BeginInvoke(new Action(뻽뻥));
			}
			catch (Exception)
			{
			}
			aoLorrenexDevices[뼳뽈].뼓뽂 = false;
			aoLorrenexDevices[뼳뽈].뻶();
			뼳뽂.뼙();
			뼳뼦.뻶();
			뼳뼩.뻡();
			뼳뻹.뻡();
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
		}

		/// <summary>
		/// Same flow, using the 뼋 controls, 뼳뻹 and a.eg.뻽뽛().
		/// </summary>
		private void AppCDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (뼋뼅.SelectedIndex >= 뼳뼳 && 뼋뼅.SelectedItem.ToString() == a.eg.뼭())
				{
					뼋뻷.Visible = false;
					뼋뽛.Visible = false;
					뼋뻮.Enabled = false;
					뼋뼂.Enabled = false;
					return;
				}
				뼋뻷.Visible = true;
				뼋뽛.Visible = true;
				뼋뻮.Enabled = true;
				뼳뻹.뽓뼋 = 뼋뼅.SelectedIndex;
				if (뼋뼅.SelectedIndex >= 0)
				{
					뻰뼦 = 뼋뼅.SelectedIndex;
				}
				if (뼳뻹.뽓뼋 >= 0 && 뼳뻹.뽓뼋 < 뼳뽃)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뻹.뽓뼋].뼓뻡))
					{
						if (!aoLorrenexDevices[뼳뻹.뽓뼋].뼓뻡.Contains(a.eg.뻽뽛()))
						{
							뼳뻹.DisableDeviceFunctionsForActivities();
						}
						else
						{
							뼳뻹.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						뼳뻹.DisableDeviceFunctionsForActivities();
					}
				}
				뼳뻹.뻧();
				UpdateAppCApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateAppCApplyButtonText()
		{
			if (뼋뼅.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[뼋뼅.SelectedIndex].뼓뻡.Contains(a.eg.뻽뽛()))
					{
						뼋뽛.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						뼋뽛.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		internal void ApplyAppCToAllDevices()
		{
			try
			{
				if (뼳뼳 <= 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뼳; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (aoLorrenexDevices[i].뼓뻡 == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽛();
						}
						else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뽉();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽛();
					}
				}
				뼳뻹.EnableDeviceFunctionsForActivities();
				뼳뻹.뻧();
				뼃();
				if (뼓뻴)
				{
					뼳뻹.뼜();
				}
				뼳뻹.뻡();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same as the other no-light variants: only when 뼳뼳 is zero, over all 뼳뽃 entries, with no
		/// replace branch.
		/// </summary>
		internal void ApplyAppCToAllDevicesIfNoneConnected()
		{
			try
			{
				if (뼳뼳 != 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뽃; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽛()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뽉();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽛();
					}
				}
				뼳뻹.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				뼳뻹.뻧();
				뼃();
				if (뼓뻴)
				{
					뼳뻹.뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppCIdentify_Click(object sender, EventArgs e)
		{
			if (뼳뼳 > 0)
			{
				int selectedIndex = 뼋뼅.SelectedIndex;
				IdentifyAppCDevice(selectedIndex);
			}
		}

		private void IdentifyAppCDevice(int deviceIndex)
		{
			뼳뼁 = deviceIndex;
			aoLorrenexDevices[뼳뼁].뼓뽂 = true;
			aoLorrenexDevices[뼳뼁].뻶();
			뼳뼛 = new Thread(IdentifyAppCDeviceWorker);
			뼳뼛.Priority = ThreadPriority.Normal;
			뼳뼛.Start();
		}

		private void IdentifyAppCDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뼡));
				if (aoLorrenexDevices[뼳뼁].뼓뼽 == 1 || aoLorrenexDevices[뼳뼁].뼓뼽 == 2)
				{
					aoLorrenexDevices[뼳뼁].뼓뼍 = true;
					aoLorrenexDevices[뼳뼁].뻽();
					aoLorrenexDevices[뼳뼁].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[뼳뼁].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[뼳뼁].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[뼳뼁].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[뼳뼁].뼬();
					aoLorrenexDevices[뼳뼁].뼾(3);
					aoLorrenexDevices[뼳뼁].뼍();
					Thread.Sleep(2600);
				}
			}
			catch (Exception)
			{
			}
			try
			{
				BeginInvoke(new Action(뻽뽞));
			}
			catch (Exception)
			{
			}
			aoLorrenexDevices[뼳뼁].뼓뽂 = false;
			aoLorrenexDevices[뼳뼁].뻶();
			뼳뽂.뼙();
			뼳뼦.뻶();
			뼳뻹.뻡();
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
			뼳뼩.뻡();
			뼳뼖.뽒();
			뼳뼸.뻾();
			뼳뼚.뻶();
		}

		/// <summary>
		/// Same flow, using the 뻵 controls, 뼳뽗 and a.eg.뻽뽇().
		/// </summary>
		private void AppDDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (뻵뼹.SelectedIndex >= 뼳뼳 && 뻵뼹.SelectedItem.ToString() == a.eg.뼭())
				{
					뻵뻪.Visible = false;
					뻵뻴.Visible = false;
					뻵뽑.Enabled = false;
					뻵뼝.Enabled = false;
					return;
				}
				뻵뻪.Visible = true;
				뻵뻴.Visible = true;
				뻵뽑.Enabled = true;
				뼳뽗.뼤뼾 = 뻵뼹.SelectedIndex;
				if (뻵뼹.SelectedIndex >= 0)
				{
					뻰뼦 = 뻵뼹.SelectedIndex;
				}
				if (뼳뽗.뼤뼾 >= 0 && 뼳뽗.뼤뼾 < 뼳뽃)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뽗.뼤뼾].뼓뻡))
					{
						if (!aoLorrenexDevices[뼳뽗.뼤뼾].뼓뻡.Contains(a.eg.뻽뽇()))
						{
							뼳뽗.DisableDeviceFunctionsForActivities();
						}
						else
						{
							뼳뽗.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						뼳뽗.DisableDeviceFunctionsForActivities();
					}
				}
				뼳뽗.뻽();
				UpdateAppDApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateAppDApplyButtonText()
		{
			if (뻵뼹.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[뻵뼹.SelectedIndex].뼓뻡.Contains(a.eg.뻽뽇()))
					{
						뻵뻴.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						뻵뻴.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		internal void ApplyAppDToAllDevices()
		{
			try
			{
				if (뼳뼳 <= 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뼳; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (aoLorrenexDevices[i].뼓뻡 == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽇();
						}
						else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뽝();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽇();
					}
				}
				뼳뽗.EnableDeviceFunctionsForActivities();
				뼳뽗.뻽();
				뼃();
				if (뼓뽀)
				{
					뼳뽗.뻵();
				}
				뼳뽗.뽐();
			}
			catch (Exception)
			{
			}
		}

		internal void ApplyAppDToAllDevicesIfNoneConnected()
		{
			try
			{
				if (뼳뼳 != 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뽃; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뽇()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뽝();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뽇();
					}
				}
				뼳뽗.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				뼳뽗.뻽();
				뼃();
				if (뼓뽀)
				{
					뼳뽗.뻵();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppDIdentify_Click(object sender, EventArgs e)
		{
			if (뼳뼳 > 0)
			{
				int selectedIndex = 뻵뼹.SelectedIndex;
				IdentifyAppDDevice(selectedIndex);
			}
		}

		private void IdentifyAppDDevice(int deviceIndex)
		{
			뼳뽆 = deviceIndex;
			aoLorrenexDevices[뼳뽆].뼓뽂 = true;
			aoLorrenexDevices[뼳뽆].뻶();
			뼳뽙 = new Thread(IdentifyAppDDeviceWorker);
			뼳뽙.Priority = ThreadPriority.Normal;
			뼳뽙.Start();
		}

		private void IdentifyAppDDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뽃));
				if (aoLorrenexDevices[뼳뽆].뼓뼽 == 1 || aoLorrenexDevices[뼳뽆].뼓뼽 == 2)
				{
					aoLorrenexDevices[뼳뽆].뼓뼍 = true;
					aoLorrenexDevices[뼳뽆].뻽();
					aoLorrenexDevices[뼳뽆].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[뼳뽆].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[뼳뽆].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[뼳뽆].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[뼳뽆].뼬();
					aoLorrenexDevices[뼳뽆].뼾(3);
					aoLorrenexDevices[뼳뽆].뼍();
					Thread.Sleep(2600);
				}
			}
			catch (Exception)
			{
			}
			try
			{
				BeginInvoke(new Action(뻽뼏));
			}
			catch (Exception)
			{
			}
			aoLorrenexDevices[뼳뽆].뼓뽂 = false;
			aoLorrenexDevices[뼳뽆].뻶();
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
		/// Same flow, using the 뼋 controls, 뼳뽁 and a.eg.뻽뼴().
		/// </summary>
		private void AppEDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (뼋뽟.SelectedIndex >= 뼳뼳 && 뼋뽟.SelectedItem.ToString() == a.eg.뼭())
				{
					뼋뽈.Visible = false;
					뼋뻭.Visible = false;
					뼋뻨.Enabled = false;
					뼋뼧.Enabled = false;
					return;
				}
				뼋뽈.Visible = true;
				뼋뻭.Visible = true;
				뼋뻨.Enabled = true;
				뼳뽁.뻽뻾 = 뼋뽟.SelectedIndex;
				if (뼋뽟.SelectedIndex >= 0)
				{
					뻰뼦 = 뼋뽟.SelectedIndex;
				}
				if (뼳뽁.뻽뻾 >= 0 && 뼳뽁.뻽뻾 < 뼳뽃)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[뼳뽁.뻽뻾].뼓뻡))
					{
						if (!aoLorrenexDevices[뼳뽁.뻽뻾].뼓뻡.Contains(a.eg.뻽뼴()))
						{
							뼳뽁.DisableDeviceFunctionsForActivities();
						}
						else
						{
							뼳뽁.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						뼳뽁.DisableDeviceFunctionsForActivities();
					}
				}
				뼳뽁.뻡();
				UpdateAppEApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateAppEApplyButtonText()
		{
			if (뼋뽟.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[뼋뽟.SelectedIndex].뼓뻡.Contains(a.eg.뻽뼴()))
					{
						뼋뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						뼋뻭.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		internal void ApplyAppEToAllDevices()
		{
			try
			{
				if (뼳뼳 <= 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뼳; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (aoLorrenexDevices[i].뼓뻡 == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼴();
						}
						else if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼄();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼴();
					}
				}
				뼳뽁.EnableDeviceFunctionsForActivities();
				뼳뽁.뻡();
				뼃();
				if (뼓뼿)
				{
					뼳뽁.뼋();
				}
				뼳뽁.뼽();
			}
			catch (Exception)
			{
			}
		}

		internal void ApplyAppEToAllDevicesIfNoneConnected()
		{
			try
			{
				if (뼳뼳 != 0)
				{
					return;
				}
				for (int i = 0; i < 뼳뽃; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].뼓뻡))
					{
						if (!aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()))
						{
							aoLorrenexDevices[i].뼓뻡 = aoLorrenexDevices[i].뼓뻡 + a.eg.뻵뼄();
						}
					}
					else
					{
						aoLorrenexDevices[i].뼓뻡 = a.eg.뻽뼴();
					}
				}
				뼳뽁.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				뼳뽁.뻡();
				뼃();
				if (뼓뼿)
				{
					뼳뽁.뼋();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppEIdentify_Click(object sender, EventArgs e)
		{
			if (뼳뼳 > 0)
			{
				int selectedIndex = 뼋뽟.SelectedIndex;
				IdentifyAppEDevice(selectedIndex);
			}
		}

		private void IdentifyAppEDevice(int deviceIndex)
		{
			뼳뽎 = deviceIndex;
			aoLorrenexDevices[뼳뽎].뼓뽂 = true;
			aoLorrenexDevices[뼳뽎].뻶();
			// Unlike the other programs, this one starts its thread on 뽞.
			뼳뽍 = new Thread(뽞);
			뼳뽍.Priority = ThreadPriority.Normal;
			뼳뽍.Start();
		}
	}
}
