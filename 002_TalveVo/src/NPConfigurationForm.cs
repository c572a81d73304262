/*
 * Lets the user pick where the nameplate text comes from (a connected application's user name, the
 * Windows account name, or a typed name), a font, and whether name parts are swapped, then sends
 * the text to each device in the main form's list whose deviceType is 17. LoadNameDisplaySettings
 * fills the fields, either from the user settings store or, when the main form has editing turned
 * off, from its configurationSettingsNamePlate strings, and ApplySettingsToControls copies them
 * into the controls. OK copies the controls back, saves under the main form's wait handle and
 * starts an update. Every device update, wallboard statistics included, runs on its own thread and
 * first takes nameDisplayLock. The source-based update keeps the last name and font byte and skips
 * the devices when neither changed.
 */
namespace TalveVo
{
	public class NPConfigurationForm : System.Windows.Forms.Form
	{
		public bool bManualName;
		public bool bSyncWithConnection;
		public bool bSyncWithWindowsUsername;
		public string stringManualName;
		/// <summary>
		/// Holds the localized font name as shown in the combo box; SaveNameDisplaySettings
		/// converts it to its en-US form and LoadNameDisplaySettings localizes it back, so the
		/// stored value does not depend on the UI language.
		/// </summary>
		public string fontType;
		public string fontSize;
		public MainConfigureForm mainConfigureForm;
		private const string FontCalibri = "Calibri";
		private const string FontTimesNewRoman = "Times New Roman";
		private const string FontCenturyGothic = "Century Gothic";
		private const string FontSize18 = "18Pt";
		private const string FontSize20 = "20Pt";
		internal bool bNamesToBeFlipped;
		private bool bLoggingEnabled;
		private System.Threading.Thread nameDisplayThread;
		private Microsoft.Win32.RegistryKey baseRegistryKey;
		private System.Threading.Thread wallboardThread;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxNameSource;
		private System.Windows.Forms.TextBox textBoxManualName;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.GroupBox groupBoxFont;
		private System.Windows.Forms.ComboBox comboBoxFontType;
		private System.Windows.Forms.Label labelFontType;
		private System.Windows.Forms.Label labelFontSize;
		private System.Windows.Forms.ComboBox comboBoxFontSize;
		private System.Windows.Forms.RadioButton radioButtonSyncWithConnection;
		private System.Windows.Forms.RadioButton radioButtonSyncWithWindowsUsername;
		private System.Windows.Forms.RadioButton radioButtonManualName;
		private System.Windows.Forms.CheckBox checkBoxFlipNames;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private TalveVo.CustomControls.LabelEx labelExFooter;
		public int nDeviceIndex = -1;
		/// <summary>
		/// The previous/current name pair lets UpdateNameDisplayTextThreadProc skip device writes
		/// when the formatted name is the same as last time.
		/// </summary>
		internal string previousDisplayedName = a.eg.뼾();
		internal string currentDisplayedName = a.eg.뼾();
		/// <summary>
		/// Both font bytes start equal, so the first update counts as changed only if its name or
		/// computed font byte differs from these starting values.
		/// </summary>
		private byte previousFontType = 6;
		private byte currentFontType = 6;
		/// <summary>
		/// Starts signalled so the first worker runs at once; each worker waits on it, resets it,
		/// and sets it again at the end, so only one update talks to the devices at a time. The
		/// handle resets itself as WaitOne lets one worker through, so two workers cannot both pass.
		/// </summary>
		private System.Threading.EventWaitHandle nameDisplayLock = new System.Threading.EventWaitHandle(true, System.Threading.EventResetMode.AutoReset);
		/// <summary>
		/// InitializeComponent must run first: it creates the controls and sets their texts, which
		/// the following lines then pass through Localization. The Load and FormClosing handlers
		/// are attached here rather than in the layout code.
		/// </summary>
		public NPConfigurationForm(MainConfigureForm mainConfigureForm)
		{
			this.InitializeComponent();
			this.mainConfigureForm = mainConfigureForm;
			this.Text = Localization.GetLocalizedString(this.Text);
			this.groupBoxNameSource.Text = Localization.GetLocalizedString(this.groupBoxNameSource.Text);
			this.groupBoxFont.Text = Localization.GetLocalizedString(this.groupBoxFont.Text);
			this.radioButtonSyncWithConnection.Text = Localization.GetLocalizedString(this.radioButtonSyncWithConnection.Text);
			this.radioButtonSyncWithWindowsUsername.Text = Localization.GetLocalizedString(this.radioButtonSyncWithWindowsUsername.Text);
			this.radioButtonManualName.Text = Localization.GetLocalizedString(this.radioButtonManualName.Text);
			this.labelFontType.Text = Localization.GetLocalizedString(this.labelFontType.Text);
			this.labelFontSize.Text = Localization.GetLocalizedString(this.labelFontSize.Text);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NPConfigurationForm_FormClosing);
			this.Load += new System.EventHandler(this.NPConfigurationForm_Load);
		}
		private void NPConfigurationForm_Load(object sender, System.EventArgs e)
		{
		}
		private void NPConfigurationForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Puts the device index back to -1, its starting value, each time the form closes.
			this.nDeviceIndex = -1;
		}
		/// <summary>
		/// Forwards to the shared Logger only while bLoggingEnabled is set; otherwise the message
		/// is dropped.
		/// </summary>
		private void WriteToLog(string message)
		{
			if (!this.bLoggingEnabled)
			{
				return;
			}
			Logger.WriteToLog(message);
		}
		private void radioButtonSyncWithConnection_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSyncWithConnection = this.radioButtonSyncWithConnection.Checked;
		}
		private void radioButtonSyncWithWindowsUsername_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bSyncWithWindowsUsername = this.radioButtonSyncWithWindowsUsername.Checked;
		}
		/// <summary>
		/// Besides recording the choice, enables the text box only while the manual option is
		/// checked, so a typed name can be edited only when it will be used.
		/// </summary>
		private void radioButtonManualName_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bManualName = this.radioButtonManualName.Checked;
			if (this.radioButtonManualName.Checked)
			{
				this.textBoxManualName.Enabled = true;
				return;
			}
			this.textBoxManualName.Enabled = false;
		}
		/// <summary>
		/// Rereads every radio button and the flip box rather than trusting the fields, then saves
		/// before starting the device update, so the stored settings and the update use the same
		/// values. Font fields need no reread because the combo handlers keep them current.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			this.stringManualName = this.textBoxManualName.Text;
			this.bSyncWithConnection = this.radioButtonSyncWithConnection.Checked;
			this.bSyncWithWindowsUsername = this.radioButtonSyncWithWindowsUsername.Checked;
			this.bManualName = this.radioButtonManualName.Checked;
			this.bNamesToBeFlipped = this.checkBoxFlipNames.Checked;
			this.SaveNameDisplaySettings();
			this.UpdateNameDisplayTextInThread();
			this.Close();
		}
		/// <summary>
		/// Writes all seven nameplate settings to the user settings store in one Save call.
		/// </summary>
		public void SaveNameDisplaySettings()
		{
			// The main form's wait handle guards the settings store; WaitOne then Reset takes it
			// and Set releases it, in a finally so that an exception from Save does not block
			// every later save.
			this.mainConfigureForm.mutexObject.WaitOne();
			this.mainConfigureForm.mutexObject.Reset();
			try
			{
			TalveVo.Properties.NameDisplaySettings.Default.SyncWithConnectionEnabled = this.bSyncWithConnection;
			TalveVo.Properties.NameDisplaySettings.Default.SyncWithWindowsUsernameEnabled = this.bSyncWithWindowsUsername;
			TalveVo.Properties.NameDisplaySettings.Default.ManualNameEnabled = this.bManualName;
			TalveVo.Properties.NameDisplaySettings.Default.NameplateText = this.stringManualName;
			TalveVo.Properties.NameDisplaySettings.Default.NameplateFont = Localization.GetEnUsStringFromLocalizedString(this.fontType);
			TalveVo.Properties.NameDisplaySettings.Default.NameplateFontSize = this.fontSize;
			TalveVo.Properties.NameDisplaySettings.Default.NamesToBeFlipped = this.bNamesToBeFlipped;
			TalveVo.Properties.NameDisplaySettings.Default.Save();
			}
			finally
			{
			this.mainConfigureForm.mutexObject.Set();
			}
		}
		/// <summary>
		/// Has no behaviour of its own; it starts the same background update as
		/// UpdateNameDisplayTextInThread().
		/// </summary>
		public void UpdateNameDisplayText()
		{
			this.UpdateNameDisplayTextInThread();
		}
		/// <summary>
		/// Starts a new thread for every call and overwrites nameDisplayThread with it; earlier
		/// threads keep running, and nameDisplayLock makes them take turns at the devices.
		/// </summary>
		public void UpdateNameDisplayTextInThread()
		{
			this.nameDisplayThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.UpdateNameDisplayTextThreadProc));
			this.nameDisplayThread.Priority = System.Threading.ThreadPriority.Normal;
			this.nameDisplayThread.Start();
		}
		/// <summary>
		/// Same as the overload above, but the given text is shown as is instead of being chosen
		/// from the configured source.
		/// </summary>
		public void UpdateNameDisplayTextInThread(string text)
		{
			this.nameDisplayThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.UpdateNameDisplayTextWithNameThreadProc));
			this.nameDisplayThread.Priority = System.Threading.ThreadPriority.Normal;
			this.nameDisplayThread.Start(text);
		}
		/// <summary>
		/// Picks the name from the configured source, formats it, and sends it to the devices only
		/// when the name or font byte changed; an empty name clears the devices instead. Any
		/// exception is swallowed so the code after the catch still reaches Set and frees the lock
		/// for the next worker.
		/// </summary>
		private void UpdateNameDisplayTextThreadProc()
		{
			this.nameDisplayLock.WaitOne();
			this.nameDisplayLock.Reset();
			try
			{
				// When this main-form flag is set, the work is handed to manualApp.PushNameDisplay
				// and none of the source selection below runs.
				if (this.mainConfigureForm.뻰뻥)
				{
					this.mainConfigureForm.manualApp.PushNameDisplay();
				}
				else
				{
					string nameFromHighPriorityApplication = a.eg.뼾();
					// Manual wins over the other sources. If the typed text is empty, the devices
					// are cleared rather than falling back to another source.
					if (this.bManualName)
					{
						nameFromHighPriorityApplication = this.stringManualName;
					}
					else
					{
						if (this.bSyncWithConnection)
						{
							nameFromHighPriorityApplication = this.GetNameFromHighPriorityApplication();
							// Resetting the current name after an empty result means that when the
							// application later reports the same name again, it is seen as a
							// change and shown again.
							if (string.IsNullOrEmpty(nameFromHighPriorityApplication))
							{
								this.currentDisplayedName = a.eg.뼾();
							}
						}
						else
						{
							if (string.IsNullOrEmpty(nameFromHighPriorityApplication) || this.bSyncWithWindowsUsername)
							{
								nameFromHighPriorityApplication = this.GetNameFromWindowsUserAccount();
							}
						}
					}
					// The previous name is taken before the new one is formatted and stored. For
					// example, sending the same name twice with the same font leaves both pairs
					// equal on the second call, so no device is written.
					if (!string.IsNullOrEmpty(nameFromHighPriorityApplication))
					{
						this.previousDisplayedName = this.currentDisplayedName;
						nameFromHighPriorityApplication = this.mainConfigureForm.npConfigurationForm.FormatNameOrder(nameFromHighPriorityApplication, this.bNamesToBeFlipped);
						this.currentDisplayedName = nameFromHighPriorityApplication;
						byte fontTypeFromFontDetails = Blynclight.LcdFonts.GetFontTypeFromFontDetails(this.fontType, this.fontSize);
						this.previousFontType = this.currentFontType;
						this.currentFontType = fontTypeFromFontDetails;
						if (!this.previousDisplayedName.Equals(this.currentDisplayedName) || this.previousFontType != this.currentFontType)
						{
							this.FormatNameOrder(nameFromHighPriorityApplication, this.bNamesToBeFlipped);
							// Only devices with deviceType 17 receive the name; other device types
							// in the list are skipped.
							for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
							{
								if (this.mainConfigureForm.aoLorrenexDevices[i].deviceType == 17)
								{
									this.mainConfigureForm.aoLorrenexDevices[i].DisplayName(nameFromHighPriorityApplication, fontTypeFromFontDetails);
									this.previousDisplayedName = this.currentDisplayedName;
									this.previousFontType = this.currentFontType;
								}
							}
						}
					}
					else
					{
						for (int j = 0; j < this.mainConfigureForm.iNumberOfLorrenexDevices; j++)
						{
							if (this.mainConfigureForm.aoLorrenexDevices[j].deviceType == 17)
							{
								this.mainConfigureForm.aoLorrenexDevices[j].ClearNameDisplay();
							}
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			this.nameDisplayLock.Set();
		}
		/// <summary>
		/// Unlike the source-based update, shows the passed text on every call with no change
		/// check; a null or empty text clears every type-17 device.
		/// </summary>
		private void UpdateNameDisplayTextWithNameThreadProc(object state)
		{
			this.nameDisplayLock.WaitOne();
			this.nameDisplayLock.Reset();
			try
			{
				string nameToBeDisplayed = (string)state;
				if (!string.IsNullOrEmpty(nameToBeDisplayed))
				{
					this.currentDisplayedName = nameToBeDisplayed;
					nameToBeDisplayed = this.mainConfigureForm.npConfigurationForm.FormatNameOrder(nameToBeDisplayed, this.bNamesToBeFlipped);
					byte fontTypeFromFontDetails = Blynclight.LcdFonts.GetFontTypeFromFontDetails(this.fontType, this.fontSize);
					this.FormatNameOrder(nameToBeDisplayed, this.bNamesToBeFlipped);
					for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
					{
						if (this.mainConfigureForm.aoLorrenexDevices[i].deviceType == 17)
						{
							this.mainConfigureForm.aoLorrenexDevices[i].DisplayName(nameToBeDisplayed, fontTypeFromFontDetails);
						}
					}
				}
				else
				{
					for (int j = 0; j < this.mainConfigureForm.iNumberOfLorrenexDevices; j++)
					{
						if (this.mainConfigureForm.aoLorrenexDevices[j].deviceType == 17)
						{
							this.mainConfigureForm.aoLorrenexDevices[j].ClearNameDisplay();
						}
					}
				}
			}
			catch (System.Exception)
			{
			}
			this.nameDisplayLock.Set();
		}
		/// <summary>
		/// Walks connection slots from 0 up to numberOfConnections minus one. At each slot it
		/// checks each application in a fixed order: does it own the slot, is it selected, is its
		/// exchange option on, and does its status differ from a fixed marker value. The first
		/// match supplies the name, so a lower slot index has priority. If nothing matches, or
		/// there are no connections, the starting value is returned.
		/// </summary>
		public string GetNameFromHighPriorityApplication()
		{
			string name = a.eg.뼾();
			for (int i = 0; i < this.mainConfigureForm.connectionsForm.numberOfConnections; i++)
			{
				if (this.mainConfigureForm.connectionsForm.sfbIndex == i && this.mainConfigureForm.connectionsForm.isSkypeForBusinessSelected() && this.mainConfigureForm.connectionsForm.isSfbExchgEnabled() && !this.mainConfigureForm.skypeApp.currentText.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.skypeApp.GetUserDisplayName();
					break;
				}
				if (this.mainConfigureForm.connectionsForm.sfhIndex == i && this.mainConfigureForm.connectionsForm.isSkypeForHomeSelected() && this.mainConfigureForm.connectionsForm.isSfhExchgEnabled() && !this.mainConfigureForm.skypeApphome.currentStatus.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.skypeApphome.GetUserDisplayName();
					break;
				}
				if (this.mainConfigureForm.connectionsForm.cjabIndex == i && this.mainConfigureForm.connectionsForm.isCiscoJabberSelected() && this.mainConfigureForm.connectionsForm.isCjabExchgEnabled() && !this.mainConfigureForm.ciscoJabberCommApp.jabberStatus.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.ciscoJabberCommApp.GetUserDisplayName();
					break;
				}
				if (this.mainConfigureForm.connectionsForm.teamsServerIndex == i && this.mainConfigureForm.connectionsForm.isTeamsServerSelected() && this.mainConfigureForm.connectionsForm.isTeamsServerExchgEnabled() && !this.mainConfigureForm.teamsServerApp.teamsStatus.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.teamsServerApp.GetUserDisplayName();
					break;
				}
				if (this.mainConfigureForm.connectionsForm.genesysIndex == i && this.mainConfigureForm.connectionsForm.isGenesysSelected() && this.mainConfigureForm.connectionsForm.isGenesysExchgEnabled() && !this.mainConfigureForm.genesysApp.sGenesysMainStatus.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.genesysApp.GetUserDisplayName();
					break;
				}
				if (this.mainConfigureForm.connectionsForm.genesysPremiumIndex == i && this.mainConfigureForm.connectionsForm.isGenesysPremiumSelected() && this.mainConfigureForm.connectionsForm.isGenesysPremiumExchgEnabled() && !this.mainConfigureForm.genesysPremiumApp.currentLightStatus.Equals(a.eg.뼆뼆()))
				{
					name = this.mainConfigureForm.genesysPremiumApp.GetUserDisplayName();
					break;
				}
			}
			return name;
		}
		/// <summary>
		/// Reads a value from a subkey of HKEY_LOCAL_MACHINE, using the registry view that matches
		/// the OS bitness. If that gives an empty result, it falls back to the current Windows
		/// identity.
		/// </summary>
		public string GetNameFromWindowsUserAccount()
		{
			string result = a.eg.뼾();
			try
			{
				this.baseRegistryKey = (System.Environment.Is64BitOperatingSystem ? Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64) : Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32));
				Microsoft.Win32.RegistryKey registryKey = this.baseRegistryKey.OpenSubKey(a.eg.뽘뻴());
				if (registryKey != null)
				{
					// If the value is missing, GetValue returns null and ToString throws; the
					// catch below swallows it and result keeps its starting value.
					result = registryKey.GetValue(a.eg.뽘뼹()).ToString();
				}
			}
			catch (System.Exception)
			{
			}
			if (string.IsNullOrEmpty(result))
			{
				try
				{
					result = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
					if (result.Contains(a.eg.뼽뼴()))
					{
						string[] array = result.Split(new char[]
						{
							'\\'
						});
						if (array.Length > 1)
						{
							result = array[1];
						}
					}
				}
				catch (System.Exception)
				{
				}
			}
			return result;
		}
		private void comboBoxFontType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.fontType = this.comboBoxFontType.Text;
		}
		private void comboBoxFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.fontSize = this.comboBoxFontSize.Text;
		}
		/// <summary>
		/// Fills only the fields; the controls are updated separately by ApplySettingsToControls.
		/// When nameplate configuration is enabled, values come from the user settings store and
		/// the controls are made editable. Otherwise they come from the main form's configuration
		/// strings and the controls are disabled.
		/// </summary>
		internal void LoadNameDisplaySettings()
		{
			if (this.mainConfigureForm.bNamePlateConfigurationEnabled)
			{
				this.bSyncWithConnection = TalveVo.Properties.NameDisplaySettings.Default.SyncWithConnectionEnabled;
				this.bSyncWithWindowsUsername = TalveVo.Properties.NameDisplaySettings.Default.SyncWithWindowsUsernameEnabled;
				this.bManualName = TalveVo.Properties.NameDisplaySettings.Default.ManualNameEnabled;
				this.stringManualName = TalveVo.Properties.NameDisplaySettings.Default.NameplateText;
				this.fontType = Localization.GetLocalizedString(TalveVo.Properties.NameDisplaySettings.Default.NameplateFont);
				this.fontSize = TalveVo.Properties.NameDisplaySettings.Default.NameplateFontSize;
				this.bNamesToBeFlipped = TalveVo.Properties.NameDisplaySettings.Default.NamesToBeFlipped;
			}
			else
			{
				// A string that bool.TryParse cannot read leaves the field false, so missing or
				// malformed configuration turns that option off.
				bool.TryParse(this.mainConfigureForm.configurationSettingsNamePlate.SyncWithConnectionEnabled, out this.bSyncWithConnection);
				bool.TryParse(this.mainConfigureForm.configurationSettingsNamePlate.SyncWithWindowsUsernameEnabled, out this.bSyncWithWindowsUsername);
				bool.TryParse(this.mainConfigureForm.configurationSettingsNamePlate.ManualNameEnabled, out this.bManualName);
				bool.TryParse(this.mainConfigureForm.configurationSettingsNamePlate.NamesToBeFlipped, out this.bNamesToBeFlipped);
				// The manual text always comes from the user settings store, even in this branch,
				// because the configuration strings have no field for it here.
				this.stringManualName = TalveVo.Properties.NameDisplaySettings.Default.NameplateText;
				this.fontType = Localization.GetLocalizedString(this.mainConfigureForm.configurationSettingsNamePlate.NameplateFont);
				this.fontSize = this.mainConfigureForm.configurationSettingsNamePlate.NameplateFontSize;
			}
			try
			{
				if (this.mainConfigureForm.bNamePlateConfigurationEnabled)
				{
					this.radioButtonSyncWithConnection.Enabled = true;
					this.radioButtonSyncWithWindowsUsername.Enabled = true;
					this.radioButtonManualName.Enabled = true;
					this.textBoxManualName.Enabled = true;
					this.comboBoxFontType.Enabled = true;
					this.comboBoxFontSize.Enabled = true;
					this.checkBoxFlipNames.Enabled = true;
				}
				else
				{
					this.radioButtonSyncWithConnection.Enabled = false;
					this.radioButtonSyncWithWindowsUsername.Enabled = false;
					this.radioButtonManualName.Enabled = false;
					this.textBoxManualName.Enabled = false;
					this.comboBoxFontType.Enabled = false;
					this.comboBoxFontSize.Enabled = false;
					this.checkBoxFlipNames.Enabled = false;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Each assignment raises the matching CheckedChanged or SelectedIndexChanged handler,
		/// which writes the control's value back into the same field. Checking a radio button also
		/// unchecks the others in its group box, so the buttons finish in agreement with the
		/// fields.
		/// </summary>
		internal void ApplySettingsToControls()
		{
			this.radioButtonManualName.Checked = this.bManualName;
			this.radioButtonSyncWithConnection.Checked = this.bSyncWithConnection;
			this.radioButtonSyncWithWindowsUsername.Checked = this.bSyncWithWindowsUsername;
			this.textBoxManualName.Text = this.stringManualName;
			this.comboBoxFontType.Text = this.fontType;
			this.comboBoxFontSize.Text = this.fontSize;
			if (this.radioButtonManualName.Checked)
			{
				this.textBoxManualName.Enabled = true;
			}
			else
			{
				this.textBoxManualName.Enabled = false;
			}
			this.checkBoxFlipNames.Checked = this.bNamesToBeFlipped;
		}
		/// <summary>
		/// If an earlier wallboard thread is still running, the new statistics are dropped rather
		/// than queued; only the next call after it finishes is shown.
		/// </summary>
		public void UpdateNameDisplayWithWallboardDataInThread(CiscoFinesseApp.StatisticsValue statisticsValue)
		{
			if (this.wallboardThread != null && this.wallboardThread.IsAlive)
			{
				return;
			}
			this.wallboardThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.UpdateNameDisplayWithWallboardDataThreadProc));
			this.wallboardThread.Priority = System.Threading.ThreadPriority.Normal;
			this.wallboardThread.Start(statisticsValue);
		}
		/// <summary>
		/// Builds one line of four statistics and sends it with a fixed first line through
		/// DisplayNameEx to every type-17 device. It holds nameDisplayLock so it never overlaps a
		/// name update.
		/// </summary>
		private void UpdateNameDisplayWithWallboardDataThreadProc(object state)
		{
			this.nameDisplayLock.WaitOne();
			this.nameDisplayLock.Reset();
			try
			{
			CiscoFinesseApp.StatisticsValue statisticsValue = (CiscoFinesseApp.StatisticsValue)state;
			string s = a.eg.뽘뼮();
			string answered = statisticsValue.Answered;
			string notReady = statisticsValue.NotReady;
			string avgTalk = statisticsValue.AvgTalk;
			string serviceLevel = statisticsValue.ServiceLevel;
			// Each statistic gets a prefix and suffix chosen by its length: one prefix for two
			// characters, another for three, and the default for any other length. The four pieces
			// are then joined in order.
			string text = a.eg.뻽뻭() + answered + a.eg.뽘뼰();
			if (answered.Length == 2)
			{
				text = a.eg.뽘뼧() + answered + a.eg.뽘뼰();
			}
			else
			{
				if (answered.Length == 3)
				{
					text = a.eg.뽘뻪() + answered + a.eg.뽘뼰();
				}
			}
			string text2 = a.eg.뽘뼰() + notReady + a.eg.뽘뽑();
			if (notReady.Length == 2)
			{
				text2 = a.eg.뻽뻭() + notReady + a.eg.뽘뽑();
			}
			else
			{
				if (notReady.Length == 3)
				{
					text2 = a.eg.뽘뼧() + notReady + a.eg.뽘뽑();
				}
			}
			string text3 = a.eg.뽘뼰() + avgTalk + a.eg.뽘뻪();
			if (avgTalk.Length == 2)
			{
				text3 = a.eg.뽘뼰() + avgTalk + a.eg.뽘뻪();
			}
			else
			{
				if (avgTalk.Length == 3)
				{
					text3 = a.eg.뻽뻭() + avgTalk + a.eg.뽘뻪();
				}
			}
			string text4 = a.eg.뽘뽑() + serviceLevel + a.eg.뻽뻭();
			if (serviceLevel.Length == 2)
			{
				text4 = a.eg.뽘뼰() + serviceLevel + a.eg.뻽뻭();
			}
			else
			{
				if (serviceLevel.Length == 3)
				{
					text4 = a.eg.뻽뻭() + serviceLevel + a.eg.뻽뻭();
				}
			}
			string nameToBeDisplayed = text + text2 + text3 + text4;
			byte fontType = 0;
			byte avgTalk2 = 0;
			fontType = 1;
			avgTalk2 = 1;
			// Both font bytes passed to DisplayNameEx end up as 1, whatever is configured in the
			// font combo boxes.
			for (int i = 0; i < this.mainConfigureForm.iNumberOfLorrenexDevices; i++)
			{
				if (this.mainConfigureForm.aoLorrenexDevices[i].deviceType == 17)
				{
					this.mainConfigureForm.aoLorrenexDevices[i].DisplayNameEx(s, fontType, nameToBeDisplayed, avgTalk2);
				}
			}
			}
			catch (System.Exception)
			{
			}
			this.nameDisplayLock.Set();
		}
		private void checkBoxFlipNames_CheckedChanged(object sender, System.EventArgs e)
		{
			this.bNamesToBeFlipped = this.checkBoxFlipNames.Checked;
		}
		/// <summary>
		/// Splits a name on two separators, here called A and B, and rejoins two parts with B,
		/// swapped when flip is true. With both present: the part before the first A is kept; from
		/// the part after it, a leading B is dropped and everything from the next B on is
		/// discarded. For example, X A B Y B Z, with B one character, gives Y B X when flipped and
		/// X B Y otherwise. With only B present, X B Y B Z gives Y B X or X B Y; later parts are
		/// lost. A name with neither separator is returned unchanged.
		/// </summary>
		internal string FormatNameOrder(string name, bool flip)
		{
			string result = name;
			if (name.Contains(a.eg.뼽뽖()) && name.Contains(a.eg.뻶뼬()))
			{
				string[] array = name.Split(new string[]
				{
					a.eg.뼽뽖()
				}, System.StringSplitOptions.None);
				if (array.Length > 1)
				{
					string arg = array[0];
					string text = array[1];
					string firstCharacter = text.Substring(0, 1);
					string text2 = text;
					if (firstCharacter == a.eg.뻶뼬())
					{
						System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(array[1]);
						stringBuilder.Remove(0, 1);
						text2 = stringBuilder.ToString();
					}
					array = text2.Split(new string[]
					{
						a.eg.뻶뼬()
					}, System.StringSplitOptions.None);
					text = array[0];
					if (flip)
					{
						result = text + a.eg.뻶뼬() + arg;
					}
					else
					{
						result = arg + a.eg.뻶뼬() + text;
					}
				}
			}
			else
			{
				if (name.Contains(a.eg.뻶뼬()))
				{
					string[] array2 = name.Split(new string[]
					{
						a.eg.뻶뼬()
					}, System.StringSplitOptions.None);
					if (array2.Length > 1)
					{
						string arg2 = array2[0];
						string text3 = array2[1];
						if (flip)
						{
							result = text3 + a.eg.뻶뼬() + arg2;
						}
						else
						{
							result = arg2 + a.eg.뻶뼬() + text3;
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Disposes the designer container's components when disposing is true, then lets the base
		/// Form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the fixed-size layout: a name-source group with three radio buttons and the
		/// manual text box, and a font group with two drop-down-only combo boxes (three font names,
		/// two sizes) plus the flip check box. The OK button sits below both groups; the logo and
		/// footer are created hidden. Sync with connection starts checked, so that is the default
		/// source until saved settings are applied.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TalveVo.NPConfigurationForm));
			this.groupBoxNameSource = new System.Windows.Forms.GroupBox();
			this.radioButtonManualName = new System.Windows.Forms.RadioButton();
			this.radioButtonSyncWithWindowsUsername = new System.Windows.Forms.RadioButton();
			this.radioButtonSyncWithConnection = new System.Windows.Forms.RadioButton();
			this.textBoxManualName = new System.Windows.Forms.TextBox();
			this.checkBoxFlipNames = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxFont = new System.Windows.Forms.GroupBox();
			this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
			this.labelFontSize = new System.Windows.Forms.Label();
			this.comboBoxFontType = new System.Windows.Forms.ComboBox();
			this.labelFontType = new System.Windows.Forms.Label();
			this.panelMain = new System.Windows.Forms.Panel();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.labelExFooter = new TalveVo.CustomControls.LabelEx();
			this.groupBoxNameSource.SuspendLayout();
			this.groupBoxFont.SuspendLayout();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxLogo).BeginInit();
			base.SuspendLayout();
			this.groupBoxNameSource.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.groupBoxNameSource.Controls.Add(this.radioButtonManualName);
			this.groupBoxNameSource.Controls.Add(this.radioButtonSyncWithWindowsUsername);
			this.groupBoxNameSource.Controls.Add(this.radioButtonSyncWithConnection);
			this.groupBoxNameSource.Controls.Add(this.textBoxManualName);
			this.groupBoxNameSource.Font = new System.Drawing.Font(a.eg.뼖(), 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.groupBoxNameSource.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.groupBoxNameSource.Location = new System.Drawing.Point(11, 7);
			this.groupBoxNameSource.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxNameSource.Name = a.eg.뽘뻺();
			this.groupBoxNameSource.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxNameSource.Size = new System.Drawing.Size(479, 110);
			this.groupBoxNameSource.TabIndex = 0;
			this.groupBoxNameSource.TabStop = false;
			this.groupBoxNameSource.Text = a.eg.뽘뻨();
			this.radioButtonManualName.AutoSize = true;
			this.radioButtonManualName.Location = new System.Drawing.Point(10, 72);
			this.radioButtonManualName.Margin = new System.Windows.Forms.Padding(2);
			this.radioButtonManualName.Name = a.eg.뽘뻫();
			this.radioButtonManualName.Size = new System.Drawing.Size(69, 21);
			this.radioButtonManualName.TabIndex = 3;
			this.radioButtonManualName.Text = a.eg.뽘뻣();
			this.radioButtonManualName.UseVisualStyleBackColor = true;
			this.radioButtonManualName.CheckedChanged += new System.EventHandler(this.radioButtonManualName_CheckedChanged);
			this.radioButtonSyncWithWindowsUsername.AutoSize = true;
			this.radioButtonSyncWithWindowsUsername.Location = new System.Drawing.Point(10, 47);
			this.radioButtonSyncWithWindowsUsername.Margin = new System.Windows.Forms.Padding(2);
			this.radioButtonSyncWithWindowsUsername.Name = a.eg.뽘뻼();
			this.radioButtonSyncWithWindowsUsername.Size = new System.Drawing.Size(157, 21);
			this.radioButtonSyncWithWindowsUsername.TabIndex = 2;
			this.radioButtonSyncWithWindowsUsername.Text = a.eg.뽘뼝();
			this.radioButtonSyncWithWindowsUsername.UseVisualStyleBackColor = true;
			this.radioButtonSyncWithWindowsUsername.CheckedChanged += new System.EventHandler(this.radioButtonSyncWithWindowsUsername_CheckedChanged);
			this.radioButtonSyncWithConnection.AutoSize = true;
			this.radioButtonSyncWithConnection.Checked = true;
			this.radioButtonSyncWithConnection.Location = new System.Drawing.Point(10, 22);
			this.radioButtonSyncWithConnection.Margin = new System.Windows.Forms.Padding(2);
			this.radioButtonSyncWithConnection.Name = a.eg.뽘뻭();
			this.radioButtonSyncWithConnection.Size = new System.Drawing.Size(384, 21);
			this.radioButtonSyncWithConnection.TabIndex = 1;
			this.radioButtonSyncWithConnection.TabStop = true;
			this.radioButtonSyncWithConnection.Text = a.eg.뽘뽟();
			this.radioButtonSyncWithConnection.UseVisualStyleBackColor = true;
			this.radioButtonSyncWithConnection.CheckedChanged += new System.EventHandler(this.radioButtonSyncWithConnection_CheckedChanged);
			this.textBoxManualName.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.textBoxManualName.Location = new System.Drawing.Point(87, 72);
			this.textBoxManualName.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxManualName.Name = a.eg.뽘뽊();
			this.textBoxManualName.Size = new System.Drawing.Size(218, 24);
			this.textBoxManualName.TabIndex = 4;
			this.checkBoxFlipNames.AutoSize = true;
			this.checkBoxFlipNames.Location = new System.Drawing.Point(11, 88);
			this.checkBoxFlipNames.Name = a.eg.뽘뻸();
			this.checkBoxFlipNames.Size = new System.Drawing.Size(160, 21);
			this.checkBoxFlipNames.TabIndex = 5;
			this.checkBoxFlipNames.Text = a.eg.뽘뼕();
			this.checkBoxFlipNames.UseVisualStyleBackColor = true;
			this.checkBoxFlipNames.CheckedChanged += new System.EventHandler(this.checkBoxFlipNames_CheckedChanged);
			this.buttonOk.BackColor = System.Drawing.Color.FromArgb(26, 54, 76);
			this.buttonOk.FlatAppearance.BorderSize = 0;
			this.buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonOk.Font = new System.Drawing.Font(a.eg.뼖(), 10.2f);
			this.buttonOk.ForeColor = System.Drawing.Color.White;
			this.buttonOk.Location = new System.Drawing.Point(432, 255);
			this.buttonOk.Margin = new System.Windows.Forms.Padding(2);
			this.buttonOk.Name = a.eg.뼽뻱();
			this.buttonOk.Size = new System.Drawing.Size(58, 26);
			this.buttonOk.TabIndex = 20;
			this.buttonOk.Text = a.eg.뼊();
			this.buttonOk.UseVisualStyleBackColor = false;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			this.groupBoxFont.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.groupBoxFont.Controls.Add(this.checkBoxFlipNames);
			this.groupBoxFont.Controls.Add(this.comboBoxFontSize);
			this.groupBoxFont.Controls.Add(this.labelFontSize);
			this.groupBoxFont.Controls.Add(this.comboBoxFontType);
			this.groupBoxFont.Controls.Add(this.labelFontType);
			this.groupBoxFont.Font = new System.Drawing.Font(a.eg.뼖(), 10.2f);
			this.groupBoxFont.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.groupBoxFont.Location = new System.Drawing.Point(11, 124);
			this.groupBoxFont.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxFont.Name = a.eg.뽘뽈();
			this.groupBoxFont.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxFont.Size = new System.Drawing.Size(479, 119);
			this.groupBoxFont.TabIndex = 21;
			this.groupBoxFont.TabStop = false;
			this.groupBoxFont.Text = a.eg.뽘뼁();
			this.comboBoxFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFontSize.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.comboBoxFontSize.FormattingEnabled = true;
			this.comboBoxFontSize.Items.AddRange(new object[]
			{
				a.eg.뽘뼷(),
				a.eg.뽘뽌()
			});
			this.comboBoxFontSize.Location = new System.Drawing.Point(245, 48);
			this.comboBoxFontSize.Margin = new System.Windows.Forms.Padding(2);
			this.comboBoxFontSize.Name = a.eg.뽘뼂();
			this.comboBoxFontSize.Size = new System.Drawing.Size(60, 25);
			this.comboBoxFontSize.TabIndex = 6;
			this.comboBoxFontSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontSize_SelectedIndexChanged);
			this.labelFontSize.AutoSize = true;
			this.labelFontSize.Location = new System.Drawing.Point(242, 24);
			this.labelFontSize.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFontSize.Name = a.eg.뻢();
			this.labelFontSize.Size = new System.Drawing.Size(30, 17);
			this.labelFontSize.TabIndex = 2;
			this.labelFontSize.Text = a.eg.뽘뼇();
			this.comboBoxFontType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFontType.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.comboBoxFontType.FormattingEnabled = true;
			this.comboBoxFontType.Items.AddRange(new object[]
			{
				a.eg.뼖(),
				a.eg.뽘뼔(),
				a.eg.뽘뻮()
			});
			this.comboBoxFontType.Location = new System.Drawing.Point(11, 48);
			this.comboBoxFontType.Margin = new System.Windows.Forms.Padding(2);
			this.comboBoxFontType.Name = a.eg.뽘뼢();
			this.comboBoxFontType.Size = new System.Drawing.Size(183, 25);
			this.comboBoxFontType.TabIndex = 5;
			this.comboBoxFontType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontType_SelectedIndexChanged);
			this.labelFontType.AutoSize = true;
			this.labelFontType.Location = new System.Drawing.Point(8, 24);
			this.labelFontType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelFontType.Name = a.eg.뼉();
			this.labelFontType.Size = new System.Drawing.Size(33, 17);
			this.labelFontType.TabIndex = 0;
			this.labelFontType.Text = a.eg.뽘뼑();
			this.panelMain.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panelMain.Controls.Add(this.groupBoxNameSource);
			this.panelMain.Controls.Add(this.groupBoxFont);
			this.panelMain.Controls.Add(this.buttonOk);
			this.panelMain.Location = new System.Drawing.Point(0, 0);
			this.panelMain.Margin = new System.Windows.Forms.Padding(0);
			this.panelMain.Name = a.eg.뽘뽇();
			this.panelMain.Size = new System.Drawing.Size(501, 292);
			this.panelMain.TabIndex = 22;
			this.pictureBoxLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBoxLogo.Image = TalveVo.Properties.Resources.about_dialog_plt;
			this.pictureBoxLogo.Location = new System.Drawing.Point(2, 298);
			this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBoxLogo.Name = a.eg.뽑();
			this.pictureBoxLogo.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxLogo.TabIndex = 101;
			this.pictureBoxLogo.TabStop = false;
			this.pictureBoxLogo.Visible = false;
			this.labelExFooter.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelExFooter.Enabled = false;
			this.labelExFooter.Font = new System.Drawing.Font(a.eg.뻨(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.labelExFooter.ForeColor = System.Drawing.Color.FromArgb(66, 67, 68);
			this.labelExFooter.Location = new System.Drawing.Point(22, 298);
			this.labelExFooter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelExFooter.Name = a.eg.뻫();
			this.labelExFooter.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelExFooter.Size = new System.Drawing.Size(208, 16);
			this.labelExFooter.TabIndex = 100;
			this.labelExFooter.Text = a.eg.뽘뼴();
			this.labelExFooter.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(501, 293);
			base.Controls.Add(this.pictureBoxLogo);
			base.Controls.Add(this.labelExFooter);
			base.Controls.Add(this.panelMain);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(a.eg.뼛());
			base.Margin = new System.Windows.Forms.Padding(2);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = a.eg.뽘뽛();
			this.Text = a.eg.뽘뼴();
			this.groupBoxNameSource.ResumeLayout(false);
			this.groupBoxNameSource.PerformLayout();
			this.groupBoxFont.ResumeLayout(false);
			this.groupBoxFont.PerformLayout();
			this.panelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBoxLogo).EndInit();
			base.ResumeLayout(false);
		}
	}
}
