using System;
using System.Threading;
using System.Windows.Forms;
namespace TalveVo
{
	public partial class MainConfigureForm : Form
	{
		/// <summary>
		/// Handles a selection change on tab A, the tab bound to skypeApphome, whose applied test
		/// uses a.eg.뻽뻮().
		/// </summary>
		private void AppADeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any exception inside ends the handler silently, so neither skypeApphome.뽓() nor the
			// button-label update runs for that selection.
			try
			{
				// Entries at or past the iNumberOfLorrenexDevices count whose text equals a.eg.뼭() are not real lights.
				// For these the per-light controls are hidden or disabled and nothing else
				// changes.
				if (AppADeviceComboBox.SelectedIndex >= iNumberOfLorrenexDevices && AppADeviceComboBox.SelectedItem.ToString() == a.eg.뼭())
				{
					sfhButton2.Visible = false;
					sfhButton4.Visible = false;
					뻵뼇.Enabled = false;
					뻵뽇.Enabled = false;
					return;
				}
				// Of the two controls disabled in the branch above, only 뻵뼇 is turned back on
				// here.
				sfhButton2.Visible = true;
				sfhButton4.Visible = true;
				뻵뼇.Enabled = true;
				// The selected index is stored even when it is -1. The range check below keeps -1
				// and values of MAX_NUM_RADIO_BUTTONS or more from indexing aoLorrenexDevices.
				skypeApphome.selectedDeviceIndex = AppADeviceComboBox.SelectedIndex;
				// 뻰뼦 is written by all five tabs, so it ends up holding whichever tab last made a
				// non-negative selection. Clearing a selection to -1 leaves it pointing at the
				// previous light.
				if (AppADeviceComboBox.SelectedIndex >= 0)
				{
					뻰뼦 = AppADeviceComboBox.SelectedIndex;
				}
				// When the index fails this check, neither the enable call nor the disable call
				// runs, and skypeApphome keeps whatever function state it had before.
				if (skypeApphome.selectedDeviceIndex >= 0 && skypeApphome.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
				{
					// activeClients holds the names of the programs applied to a light. An empty or null
					// value counts the same as "this program not applied".
					if (!string.IsNullOrEmpty(aoLorrenexDevices[skypeApphome.selectedDeviceIndex].activeClients))
					{
						// This is a substring test, so any activeClients text that contains a.eg.뻽뻮() counts
						// as applied.
						if (!aoLorrenexDevices[skypeApphome.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻮()))
						{
							// Reached when the light has some programs applied but not this one,
							// for example when activeClients holds only another tab's text.
							skypeApphome.DisableDeviceFunctionsForActivities();
						}
						else
						{
							skypeApphome.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						skypeApphome.DisableDeviceFunctionsForActivities();
					}
				}
				// Refreshes after the enable/disable choice, so the refresh sees the new state.
				// The button text is updated last, from the same activeClients test.
				skypeApphome.뽓();
				UpdateAppAApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows one text when the selected light already carries this program and another when it
		/// does not. It does nothing while nothing is selected, and a null activeClients ends in the empty
		/// catch with the text unchanged.
		/// </summary>
		private void UpdateAppAApplyButtonText()
		{
			// A SelectedIndex of -1 means nothing is selected, and this guard keeps it from being
			// used as an array index.
			if (AppADeviceComboBox.SelectedIndex >= 0)
			{
				try
				{
					// Unlike the selection handler, this has no MAX_NUM_RADIO_BUTTONS check. An
					// index past the end of aoLorrenexDevices throws, the catch below swallows it,
					// and the label stays as it was.
					if (aoLorrenexDevices[AppADeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뻮()))
					{
						// The two label keys, a.eg.뼳뼠() and a.eg.뼳뻷(), are the same on all five
						// tabs; only the Contains test and the target button differ from tab to
						// tab.
						sfhButton4.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						sfhButton4.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Adds this program to each of the first iNumberOfLorrenexDevices lights and then refreshes and saves. It
		/// returns at once when iNumberOfLorrenexDevices is zero or negative.
		/// </summary>
		internal void ApplyAppAToAllDevices()
		{
			// An exception on any entry stops the walk there. Earlier entries keep their new
			// activeClients text, later ones are untouched, and none of the calls after the loop
			// run.
			try
			{
				if (iNumberOfLorrenexDevices <= 0)
				{
					return;
				}
				// Only indices 0 to iNumberOfLorrenexDevices-1 are visited. With a count of 3,
				// entries 0, 1 and 2 change and the rest of the array keeps its text.
				for (int i = 0; i < iNumberOfLorrenexDevices; i++)
				{
					// Each visited entry ends in one of four ways: null or empty becomes exactly
					// a.eg.뻽뻮(); text equal to a.eg.뻰뼯() is replaced outright; text already
					// containing a.eg.뻽뻮() is left as is; any other text has a.eg.뻵뼃() appended.
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						// The equality test comes before the Contains test, so a value equal to
						// a.eg.뻰뼯() is replaced even if it also contains a.eg.뻽뻮().
						if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
						}
						else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
						{
							// For existing text T, the result is T followed directly by a.eg.뻵뼃();
							// this line adds nothing between them.
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼃();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
					}
				}
				// These calls come after the loop, so they run only once every visited entry has
				// its new activeClients value.
				skypeApphome.EnableDeviceFunctionsForActivities();
				skypeApphome.뽓();
				뼃();
				// skypeApphome.뻰() runs only when 뼓뼐 is set.
				if (뼓뼐)
				{
					skypeApphome.뻰();
				}
				// This runs whether or not 뼓뼐 is set, and always last.
				skypeApphome.뻶();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs only when iNumberOfLorrenexDevices is exactly zero. It then walks all MAX_NUM_RADIO_BUTTONS entries instead of iNumberOfLorrenexDevices, so stored
		/// entries still get the program. Unlike ApplyAppAToAllDevices, a value equal to a.eg.뻰뼯()
		/// is appended to rather than replaced, and the final skypeApphome.뻶() call is left out.
		/// </summary>
		internal void ApplyAppAToAllDevicesIfNoneConnected()
		{
			try
			{
				// Any non-zero count returns here, a negative one included. A negative count
				// therefore makes both apply methods for this tab return without changing
				// anything.
				if (iNumberOfLorrenexDevices != 0)
				{
					return;
				}
				// Walks the fixed range 0 to MAX_NUM_RADIO_BUTTONS-1, so aoLorrenexDevices needs
				// that many non-null entries. A shorter array throws, and the empty catch ends the
				// walk with only the earlier entries changed.
				for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼃();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
					}
				}
				// The no-device enable variant is called here. The order after it,
				// skypeApphome.뽓(), then 뼃(), then the call guarded by 뼓뼐, matches the connected
				// case.
				skypeApphome.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				skypeApphome.뽓();
				뼃();
				if (뼓뼐)
				{
					skypeApphome.뻰();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Starts identification of the light selected on tab A, passing SelectedIndex on
		/// unchanged.
		/// </summary>
		private void AppAIdentify_Click(object sender, EventArgs e)
		{
			// Nothing blinks while iNumberOfLorrenexDevices is zero or below.
			if (iNumberOfLorrenexDevices > 0)
			{
				int selectedIndex = AppADeviceComboBox.SelectedIndex;
				IdentifyAppADevice(selectedIndex);
			}
		}

		/// <summary>
		/// Writes the index to identifyAppADeviceIndex before the thread starts, because the worker
		/// takes no argument and reads the index from that field each time it uses it.
		/// </summary>
		private void IdentifyAppADevice(int deviceIndex)
		{
			identifyAppADeviceIndex = deviceIndex;
			// The flag is set and 뻶() is called on the calling thread before the worker exists.
			// The worker clears the flag and calls 뻶() again when it finishes.
			aoLorrenexDevices[identifyAppADeviceIndex].bIdentifying = true;
			aoLorrenexDevices[identifyAppADeviceIndex].뻶();
			identifyAppADeviceThread = new Thread(IdentifyAppADeviceWorker);
			identifyAppADeviceThread.Priority = ThreadPriority.Normal;
			// The thread is started but never joined, so the click handler returns at once while
			// the blinking goes on.
			identifyAppADeviceThread.Start();
		}

		/// <summary>
		/// Runs on the identify thread. It posts 뻽뻢 to the UI thread, blinks the light according to
		/// its deviceType, posts 뻽뼪, then clears bIdentifying and makes the closing calls.
		/// </summary>
		private void IdentifyAppADeviceWorker()
		{
			try
			{
				// BeginInvoke queues 뻽뻢 on the form's thread and returns without waiting, so that
				// callback may run after the blinking has already started.
				BeginInvoke(new Action(뻽뻢));
				// Lights reporting 1 or 2 in deviceType are toggled by hand from this thread. All other
				// lights get a single call with 3 and are then left for a fixed wait.
				if (aoLorrenexDevices[identifyAppADeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppADeviceIndex].deviceType == 2)
				{
					// Only the deviceType 1 and 2 branch sets 뼓뼍 and calls 뻽() before blinking;
					// the other branch does neither.
					aoLorrenexDevices[identifyAppADeviceIndex].뼓뼍 = true;
					aoLorrenexDevices[identifyAppADeviceIndex].뻽();
					aoLorrenexDevices[identifyAppADeviceIndex].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					// The loop runs for i = 0, 1, 2 and 3, so it makes four passes of 뼬() and 뼭()
					// with a 330 ms wait after each call, about 2640 ms in all.
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[identifyAppADeviceIndex].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[identifyAppADeviceIndex].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[identifyAppADeviceIndex].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[identifyAppADeviceIndex].뼬();
					// This branch makes a single 뼾(3) call and then waits 2600 ms on this thread,
					// close to the 2640 ms the toggling branch takes.
					aoLorrenexDevices[identifyAppADeviceIndex].뼾(3);
					aoLorrenexDevices[identifyAppADeviceIndex].뼍();
					Thread.Sleep(2600);
				}
			}
			catch (Exception)
			{
			}
			// This try is separate from the first one, so 뻽뼪 is still posted when the blinking
			// part threw.
			try
			{
				BeginInvoke(new Action(뻽뼪));
			}
			catch (Exception)
			{
			}
			// These lines sit outside both try blocks, so they run whether or not the blinking or
			// the posting threw.
			aoLorrenexDevices[identifyAppADeviceIndex].bIdentifying = false;
			aoLorrenexDevices[identifyAppADeviceIndex].뻶();
			// These calls run on the identify thread, not through BeginInvoke, one call on each
			// listed app object and on 뼳뼡 and 뼳뼘.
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
		/// Same flow as the first program's handler, using the 뼜 controls, flowApp and a.eg.뻽뼎().
		/// </summary>
		private void AppBDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (AppBDeviceComboBox.SelectedIndex >= iNumberOfLorrenexDevices && AppBDeviceComboBox.SelectedItem.ToString() == a.eg.뼭())
				{
					flowButton2.Visible = false;
					flowButton4.Visible = false;
					뼜뼘.Enabled = false;
					뼜뼸.Enabled = false;
					return;
				}
				flowButton2.Visible = true;
				flowButton4.Visible = true;
				뼜뼘.Enabled = true;
				// flowApp.뻾뼉 plays the part that selectedDeviceIndex plays for tab A, and it is
				// likewise stored before the range check, even when it is -1.
				flowApp.뻾뼉 = AppBDeviceComboBox.SelectedIndex;
				if (AppBDeviceComboBox.SelectedIndex >= 0)
				{
					뻰뼦 = AppBDeviceComboBox.SelectedIndex;
				}
				if (flowApp.뻾뼉 >= 0 && flowApp.뻾뼉 < MAX_NUM_RADIO_BUTTONS)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[flowApp.뻾뼉].activeClients))
					{
						if (!aoLorrenexDevices[flowApp.뻾뼉].activeClients.Contains(a.eg.뻽뼎()))
						{
							flowApp.DisableDeviceFunctionsForActivities();
						}
						else
						{
							flowApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						flowApp.DisableDeviceFunctionsForActivities();
					}
				}
				// Tab B calls flowApp.뻧() at the point where tab A calls skypeApphome.뽓().
				flowApp.뻧();
				UpdateAppBApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets flowButton4.Text from the same Contains test with a.eg.뻽뼎(). It does nothing when
		/// nothing is selected and swallows any exception.
		/// </summary>
		private void UpdateAppBApplyButtonText()
		{
			if (AppBDeviceComboBox.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[AppBDeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뼎()))
					{
						flowButton4.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						flowButton4.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Adds tab B's text to the first iNumberOfLorrenexDevices entries, appending a.eg.뻵뼯().
		/// The optional call, guarded by 뼓뻬, is flowApp.뼜(), and flowApp.뻡() comes last.
		/// </summary>
		internal void ApplyAppBToAllDevices()
		{
			try
			{
				if (iNumberOfLorrenexDevices <= 0)
				{
					return;
				}
				for (int i = 0; i < iNumberOfLorrenexDevices; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
						}
						else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼯();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
					}
				}
				flowApp.EnableDeviceFunctionsForActivities();
				flowApp.뻧();
				뼃();
				if (뼓뻬)
				{
					flowApp.뼜();
				}
				flowApp.뻡();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tab B's zero-device variant walks all MAX_NUM_RADIO_BUTTONS entries. A value equal to
		/// a.eg.뻰뼯() is appended to, not replaced, and no final flowApp.뻡() call is made.
		/// </summary>
		internal void ApplyAppBToAllDevicesIfNoneConnected()
		{
			try
			{
				if (iNumberOfLorrenexDevices != 0)
				{
					return;
				}
				for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼯();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
					}
				}
				flowApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				flowApp.뻧();
				뼃();
				if (뼓뻬)
				{
					flowApp.뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tab B uses the same guard as tab A, so nothing happens while iNumberOfLorrenexDevices is
		/// zero or below.
		/// </summary>
		private void AppBIdentify_Click(object sender, EventArgs e)
		{
			if (iNumberOfLorrenexDevices > 0)
			{
				int selectedIndex = AppBDeviceComboBox.SelectedIndex;
				IdentifyAppBDevice(selectedIndex);
			}
		}

		/// <summary>
		/// Tab B has its own index and thread fields, so starting it does not overwrite
		/// identifyAppADeviceIndex or the tab A thread.
		/// </summary>
		private void IdentifyAppBDevice(int deviceIndex)
		{
			identifyAppBDeviceIndex = deviceIndex;
			aoLorrenexDevices[identifyAppBDeviceIndex].bIdentifying = true;
			aoLorrenexDevices[identifyAppBDeviceIndex].뻶();
			identifyAppBDeviceThread = new Thread(IdentifyAppBDeviceWorker);
			identifyAppBDeviceThread.Priority = ThreadPriority.Normal;
			identifyAppBDeviceThread.Start();
		}

		/// <summary>
		/// Same branches and timing as tab A's worker, but it posts 뻽뼼 before blinking and 뻽뻥
		/// after.
		/// </summary>
		private void IdentifyAppBDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뼼));
				if (aoLorrenexDevices[identifyAppBDeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppBDeviceIndex].deviceType == 2)
				{
					aoLorrenexDevices[identifyAppBDeviceIndex].뼓뼍 = true;
					aoLorrenexDevices[identifyAppBDeviceIndex].뻽();
					aoLorrenexDevices[identifyAppBDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[identifyAppBDeviceIndex].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[identifyAppBDeviceIndex].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[identifyAppBDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[identifyAppBDeviceIndex].뼬();
					aoLorrenexDevices[identifyAppBDeviceIndex].뼾(3);
					aoLorrenexDevices[identifyAppBDeviceIndex].뼍();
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
			// The closing calls match tab A's set but in a different order: flowApp.뻡() and
			// ivesApp.뻡() come near the start here.
			aoLorrenexDevices[identifyAppBDeviceIndex].bIdentifying = false;
			aoLorrenexDevices[identifyAppBDeviceIndex].뻶();
			skypeApp.뼙();
			skypeApphome.뻶();
			flowApp.뻡();
			ivesApp.뻡();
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
		}

		/// <summary>
		/// Same flow, using the 뼋 controls, ivesApp and a.eg.뻽뽛().
		/// </summary>
		private void AppCDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (AppCDeviceComboBox.SelectedIndex >= iNumberOfLorrenexDevices && AppCDeviceComboBox.SelectedItem.ToString() == a.eg.뼭())
				{
					ivesButton2.Visible = false;
					ivesButton4.Visible = false;
					// Tab C disables two grids here; only ivesStationsGrid is turned back on
					// further down.
					ivesStationsGrid.Enabled = false;
					ivesSettingsGrid.Enabled = false;
					return;
				}
				ivesButton2.Visible = true;
				ivesButton4.Visible = true;
				ivesStationsGrid.Enabled = true;
				// ivesApp.ivesDeviceIndex holds tab C's selection and, like the other tabs, is
				// written before the range check.
				ivesApp.ivesDeviceIndex = AppCDeviceComboBox.SelectedIndex;
				if (AppCDeviceComboBox.SelectedIndex >= 0)
				{
					뻰뼦 = AppCDeviceComboBox.SelectedIndex;
				}
				if (ivesApp.ivesDeviceIndex >= 0 && ivesApp.ivesDeviceIndex < MAX_NUM_RADIO_BUTTONS)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[ivesApp.ivesDeviceIndex].activeClients))
					{
						if (!aoLorrenexDevices[ivesApp.ivesDeviceIndex].activeClients.Contains(a.eg.뻽뽛()))
						{
							ivesApp.DisableDeviceFunctionsForActivities();
						}
						else
						{
							ivesApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						ivesApp.DisableDeviceFunctionsForActivities();
					}
				}
				// Tab C calls ivesApp.뻧() after the enable or disable choice.
				ivesApp.뻧();
				UpdateAppCApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets ivesButton4.Text from a Contains test with a.eg.뻽뽛() and the shared label keys.
		/// </summary>
		private void UpdateAppCApplyButtonText()
		{
			if (AppCDeviceComboBox.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[AppCDeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뽛()))
					{
						ivesButton4.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						ivesButton4.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Tab C's connected variant appends a.eg.뻵뽉(). The optional call, guarded by 뼓뻴, is
		/// ivesApp.뼜(), and ivesApp.뻡() comes last.
		/// </summary>
		internal void ApplyAppCToAllDevices()
		{
			try
			{
				if (iNumberOfLorrenexDevices <= 0)
				{
					return;
				}
				for (int i = 0; i < iNumberOfLorrenexDevices; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
						}
						else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽉();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
					}
				}
				ivesApp.EnableDeviceFunctionsForActivities();
				ivesApp.뻧();
				뼃();
				if (뼓뻴)
				{
					ivesApp.뼜();
				}
				ivesApp.뻡();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same as the other no-light variants: only when iNumberOfLorrenexDevices is zero, over all MAX_NUM_RADIO_BUTTONS entries, with no
		/// replace branch.
		/// </summary>
		internal void ApplyAppCToAllDevicesIfNoneConnected()
		{
			try
			{
				if (iNumberOfLorrenexDevices != 0)
				{
					return;
				}
				// The same fixed MAX_NUM_RADIO_BUTTONS walk as the other zero-device variants, so
				// every stored entry ends up containing or equal to tab C's text, or has a.eg.뻵뽉()
				// appended.
				for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽉();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
					}
				}
				ivesApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				ivesApp.뻧();
				뼃();
				if (뼓뻴)
				{
					ivesApp.뼜();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppCIdentify_Click(object sender, EventArgs e)
		{
			if (iNumberOfLorrenexDevices > 0)
			{
				int selectedIndex = AppCDeviceComboBox.SelectedIndex;
				IdentifyAppCDevice(selectedIndex);
			}
		}

		/// <summary>
		/// identifyAppCDeviceIndex and identifyAppCDeviceThread belong to tab C alone; the worker
		/// reads the index field each time it uses it.
		/// </summary>
		private void IdentifyAppCDevice(int deviceIndex)
		{
			identifyAppCDeviceIndex = deviceIndex;
			aoLorrenexDevices[identifyAppCDeviceIndex].bIdentifying = true;
			aoLorrenexDevices[identifyAppCDeviceIndex].뻶();
			identifyAppCDeviceThread = new Thread(IdentifyAppCDeviceWorker);
			identifyAppCDeviceThread.Priority = ThreadPriority.Normal;
			identifyAppCDeviceThread.Start();
		}

		/// <summary>
		/// Posts 뻽뼡 before blinking and 뻽뽞 after, with the same four-pass or 2600 ms timing as the
		/// other workers.
		/// </summary>
		private void IdentifyAppCDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뼡));
				if (aoLorrenexDevices[identifyAppCDeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppCDeviceIndex].deviceType == 2)
				{
					aoLorrenexDevices[identifyAppCDeviceIndex].뼓뼍 = true;
					aoLorrenexDevices[identifyAppCDeviceIndex].뻽();
					aoLorrenexDevices[identifyAppCDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[identifyAppCDeviceIndex].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[identifyAppCDeviceIndex].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[identifyAppCDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[identifyAppCDeviceIndex].뼬();
					aoLorrenexDevices[identifyAppCDeviceIndex].뼾(3);
					aoLorrenexDevices[identifyAppCDeviceIndex].뼍();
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
			aoLorrenexDevices[identifyAppCDeviceIndex].bIdentifying = false;
			aoLorrenexDevices[identifyAppCDeviceIndex].뻶();
			skypeApp.뼙();
			skypeApphome.뻶();
			ivesApp.뻡();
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
			flowApp.뻡();
			ciscoFinesseApp.뽒();
			genesysApp.뻾();
			genesysPremiumApp.뻶();
		}

		/// <summary>
		/// Same flow, using the 뻵 controls, exchangeApp and a.eg.뻽뽇().
		/// </summary>
		private void AppDDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (AppDDeviceComboBox.SelectedIndex >= iNumberOfLorrenexDevices && AppDDeviceComboBox.SelectedItem.ToString() == a.eg.뼭())
				{
					// Tab D hides exchangeButton1 and exchangeButton3 and disables 뻵뽑 and 뻵뼝. Only
					// 뻵뽑 comes back on in the code that follows.
					exchangeButton1.Visible = false;
					exchangeButton3.Visible = false;
					뻵뽑.Enabled = false;
					뻵뼝.Enabled = false;
					return;
				}
				exchangeButton1.Visible = true;
				exchangeButton3.Visible = true;
				뻵뽑.Enabled = true;
				// exchangeApp.selectedDeviceIndex takes tab D's selection, -1 included.
				exchangeApp.selectedDeviceIndex = AppDDeviceComboBox.SelectedIndex;
				if (AppDDeviceComboBox.SelectedIndex >= 0)
				{
					뻰뼦 = AppDDeviceComboBox.SelectedIndex;
				}
				if (exchangeApp.selectedDeviceIndex >= 0 && exchangeApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[exchangeApp.selectedDeviceIndex].activeClients))
					{
						if (!aoLorrenexDevices[exchangeApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뽇()))
						{
							exchangeApp.DisableDeviceFunctionsForActivities();
						}
						else
						{
							exchangeApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						exchangeApp.DisableDeviceFunctionsForActivities();
					}
				}
				// Tab D calls exchangeApp.뻽() after the choice of function state.
				exchangeApp.뻽();
				UpdateAppDApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets exchangeButton3.Text, the button the hide branch also hides, from a Contains test
		/// with a.eg.뻽뽇().
		/// </summary>
		private void UpdateAppDApplyButtonText()
		{
			if (AppDDeviceComboBox.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[AppDDeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뽇()))
					{
						exchangeButton3.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
					}
					else
					{
						exchangeButton3.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Tab D's connected variant appends a.eg.뻵뽝(). The optional call, guarded by 뼓뽀, is
		/// exchangeApp.뻵(), and exchangeApp.뽐() comes last.
		/// </summary>
		internal void ApplyAppDToAllDevices()
		{
			try
			{
				if (iNumberOfLorrenexDevices <= 0)
				{
					return;
				}
				for (int i = 0; i < iNumberOfLorrenexDevices; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
						}
						else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽝();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
					}
				}
				exchangeApp.EnableDeviceFunctionsForActivities();
				exchangeApp.뻽();
				뼃();
				if (뼓뽀)
				{
					exchangeApp.뻵();
				}
				exchangeApp.뽐();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tab D's zero-device variant, with no replace branch and no final exchangeApp.뽐() call.
		/// </summary>
		internal void ApplyAppDToAllDevicesIfNoneConnected()
		{
			try
			{
				if (iNumberOfLorrenexDevices != 0)
				{
					return;
				}
				for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽝();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
					}
				}
				exchangeApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				exchangeApp.뻽();
				뼃();
				if (뼓뽀)
				{
					exchangeApp.뻵();
				}
			}
			catch (Exception)
			{
			}
		}

		private void AppDIdentify_Click(object sender, EventArgs e)
		{
			if (iNumberOfLorrenexDevices > 0)
			{
				int selectedIndex = AppDDeviceComboBox.SelectedIndex;
				IdentifyAppDDevice(selectedIndex);
			}
		}

		/// <summary>
		/// Stores tab D's index in identifyAppDDeviceIndex before the thread starts, for the same
		/// reason as tab A.
		/// </summary>
		private void IdentifyAppDDevice(int deviceIndex)
		{
			identifyAppDDeviceIndex = deviceIndex;
			aoLorrenexDevices[identifyAppDDeviceIndex].bIdentifying = true;
			aoLorrenexDevices[identifyAppDDeviceIndex].뻶();
			identifyAppDDeviceThread = new Thread(IdentifyAppDDeviceWorker);
			identifyAppDDeviceThread.Priority = ThreadPriority.Normal;
			identifyAppDDeviceThread.Start();
		}

		/// <summary>
		/// Posts 뻽뽃 before blinking and 뻽뼏 after; everything else matches tab A's worker.
		/// </summary>
		private void IdentifyAppDDeviceWorker()
		{
			try
			{
				BeginInvoke(new Action(뻽뽃));
				if (aoLorrenexDevices[identifyAppDDeviceIndex].deviceType == 1 || aoLorrenexDevices[identifyAppDDeviceIndex].deviceType == 2)
				{
					aoLorrenexDevices[identifyAppDDeviceIndex].뼓뼍 = true;
					aoLorrenexDevices[identifyAppDDeviceIndex].뻽();
					aoLorrenexDevices[identifyAppDDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					int num = 3;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						aoLorrenexDevices[identifyAppDDeviceIndex].뼬();
						Thread.Sleep(330);
						aoLorrenexDevices[identifyAppDDeviceIndex].뼭();
						Thread.Sleep(330);
					}
				}
				else
				{
					aoLorrenexDevices[identifyAppDDeviceIndex].뼓뽐 = a.eg.뼆뼋();
					aoLorrenexDevices[identifyAppDDeviceIndex].뼬();
					aoLorrenexDevices[identifyAppDDeviceIndex].뼾(3);
					aoLorrenexDevices[identifyAppDDeviceIndex].뼍();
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
			aoLorrenexDevices[identifyAppDDeviceIndex].bIdentifying = false;
			aoLorrenexDevices[identifyAppDDeviceIndex].뻶();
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
		/// Same flow, using the 뼋 controls, broadsoftApp and a.eg.뻽뼴().
		/// </summary>
		private void AppEDeviceComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (AppEDeviceComboBox.SelectedIndex >= iNumberOfLorrenexDevices && AppEDeviceComboBox.SelectedItem.ToString() == a.eg.뼭())
				{
					bsoftButton2.Visible = false;
					// 뼋뻭 is tab E's apply button: it is hidden here and is the control whose text
					// UpdateAppEApplyButtonText sets.
					뼋뻭.Visible = false;
					bsoftStateGridView.Enabled = false;
					bsoftSettingsGridView.Enabled = false;
					return;
				}
				bsoftButton2.Visible = true;
				뼋뻭.Visible = true;
				bsoftStateGridView.Enabled = true;
				// broadsoftApp.뻽뻾 holds tab E's selection and is written before the range check.
				broadsoftApp.뻽뻾 = AppEDeviceComboBox.SelectedIndex;
				if (AppEDeviceComboBox.SelectedIndex >= 0)
				{
					뻰뼦 = AppEDeviceComboBox.SelectedIndex;
				}
				if (broadsoftApp.뻽뻾 >= 0 && broadsoftApp.뻽뻾 < MAX_NUM_RADIO_BUTTONS)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[broadsoftApp.뻽뻾].activeClients))
					{
						if (!aoLorrenexDevices[broadsoftApp.뻽뻾].activeClients.Contains(a.eg.뻽뼴()))
						{
							broadsoftApp.DisableDeviceFunctionsForActivities();
						}
						else
						{
							broadsoftApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
						}
					}
					else
					{
						broadsoftApp.DisableDeviceFunctionsForActivities();
					}
				}
				// Tab E calls broadsoftApp.뻡() after the function-state choice.
				broadsoftApp.뻡();
				UpdateAppEApplyButtonText();
			}
			catch (Exception)
			{
			}
		}

		private void UpdateAppEApplyButtonText()
		{
			if (AppEDeviceComboBox.SelectedIndex >= 0)
			{
				try
				{
					if (aoLorrenexDevices[AppEDeviceComboBox.SelectedIndex].activeClients.Contains(a.eg.뻽뼴()))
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

		/// <summary>
		/// Tab E's connected variant appends a.eg.뻵뼄(). The optional call, guarded by 뼓뼿, is
		/// broadsoftApp.뼋(), and broadsoftApp.뼽() comes last.
		/// </summary>
		internal void ApplyAppEToAllDevices()
		{
			try
			{
				if (iNumberOfLorrenexDevices <= 0)
				{
					return;
				}
				for (int i = 0; i < iNumberOfLorrenexDevices; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
						{
							aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
						}
						else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼄();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
					}
				}
				broadsoftApp.EnableDeviceFunctionsForActivities();
				broadsoftApp.뻡();
				뼃();
				if (뼓뼿)
				{
					broadsoftApp.뼋();
				}
				broadsoftApp.뼽();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tab E's zero-device variant. It runs only at a count of exactly zero and leaves out the
		/// final broadsoftApp.뼽() call.
		/// </summary>
		internal void ApplyAppEToAllDevicesIfNoneConnected()
		{
			try
			{
				if (iNumberOfLorrenexDevices != 0)
				{
					return;
				}
				for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
				{
					if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
					{
						if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
						{
							aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼄();
						}
					}
					else
					{
						aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
					}
				}
				broadsoftApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
				broadsoftApp.뻡();
				뼃();
				if (뼓뼿)
				{
					broadsoftApp.뼋();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Nothing happens on tab E while iNumberOfLorrenexDevices is zero or below.
		/// </summary>
		private void AppEIdentify_Click(object sender, EventArgs e)
		{
			if (iNumberOfLorrenexDevices > 0)
			{
				int selectedIndex = AppEDeviceComboBox.SelectedIndex;
				IdentifyAppEDevice(selectedIndex);
			}
		}

		/// <summary>
		/// Same setup as the other tabs, with tab E's own index and thread fields, but the thread
		/// runs 뽞.
		/// </summary>
		private void IdentifyAppEDevice(int deviceIndex)
		{
			identifyAppEDeviceIndex = deviceIndex;
			aoLorrenexDevices[identifyAppEDeviceIndex].bIdentifying = true;
			aoLorrenexDevices[identifyAppEDeviceIndex].뻶();
			identifyAppEDeviceThread = new Thread(뽞);
			identifyAppEDeviceThread.Priority = ThreadPriority.Normal;
			identifyAppEDeviceThread.Start();
		}
	}
}
