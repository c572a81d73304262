/*
 * Builds the About dialog and shows either the stored license details or a prompt to get a
 * license, based on LicenseHelper.CheckIfLicenseAvailableInRegistry. The same refresh sequence
 * runs on load, after the license dialog closes and after the installer launched by updateBtn
 * exits: hide the status links, re-read the registry into the private fields, fill the labels,
 * then choose the tall or short layout. After a license is added, getSchedule_Clicked can also
 * rebuild the main form's connectionsForm and move certain entries in its checked list, re-reading
 * every stored list index after each move. Most calls that change the main form end with
 * mainForm.StartupSoftwareUpdateCheck.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using System.Diagnostics;
using System.Reflection;
using System.Net.Http;


namespace TalveVo
{
	public partial class About :Form
	{
		/// <summary>
		/// Main window passed to the constructor; getSchedule_Clicked reads and replaces its
		/// connectionsForm and clears its bLicenseExpired flag, so this dialog depends on that form
		/// still being alive.
		/// </summary>
		private MainConfigureForm _mainForm;
		/// <summary>
		/// These fields are filled only through the out parameters of
		/// CheckIfLicenseAvailableInRegistry, and every refresh overwrites all of them; _tryId is
		/// filled but not shown in any label.
		/// </summary>
		private string _licensedToName;
		private string _licensedToEmail;
		private string _licenseKey;
		private string _expiryDate;
		private string _tryId;
		private bool _expired;
		/// <summary>
		/// Starting value only; the registry check overwrites it before any code here parses it.
		/// </summary>
		private string _dateDownloaded = a.eg.뼾();
		private MainConfigureForm mainForm
		{
			get { return _mainForm; }
			set { _mainForm = value; }
		}
		/// <summary>
		/// InitializeComponent has to run first, because the handlers and labels used later are
		/// created there.
		/// </summary>
		public About(MainConfigureForm mainForm)
		{
			InitializeComponent();
			// Both handlers are empty, so closing or disposing this dialog leaves the main form
			// untouched.
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.About_FormClosing);
			this.Disposed += new System.EventHandler(this.About_Disposed);
			this.mainForm = mainForm;
		}

		void About_Disposed(object sender, EventArgs e)
		{
		}

		void About_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		void okButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void About_Load(object sender, EventArgs e)
		{
			string buildDate = Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(2);
			versionLabel.Text = a.eg.뻽();

			versionValueLabel.Text = buildDate;

            // Each caption is replaced with its localized text, looked up with the same key the
            // designer used as the default text.
            copyrightLabel.Text = Localization.GetLocalizedString(a.eg.뼆());
            productNameLabel.Text = Localization.GetLocalizedString(a.eg.뽓());
			versionLabel.Text = Localization.GetLocalizedString(a.eg.뻽());
			label10.Text = Localization.GetLocalizedString(a.eg.뻶());
			linkLabel1.Text = Localization.GetLocalizedString(a.eg.뻾());
			linklabelWhatsNew.Text = Localization.GetLocalizedString(a.eg.뻧());
			getLicenseLink.Text = Localization.GetLocalizedString(a.eg.뻡());
			// The same suffix from a.eg.뼍() is appended to every caption in the left column, so
			// all of them end the same way.
			nameCaptionLabel.Text = Localization.GetLocalizedString(a.eg.뼽()) + a.eg.뼍();
			emailCaptionLabel.Text = Localization.GetLocalizedString(a.eg.뽘()) + a.eg.뼍();
            licenseCaptionLabel.Text = Localization.GetLocalizedString(a.eg.뼙()) + a.eg.뼍();
            expiryCaptionLabel.Text = Localization.GetLocalizedString(a.eg.뼥()) + a.eg.뼍();
            updateBtn.Text = Localization.GetLocalizedString(a.eg.뼤());
            expiredLabel.Text = Localization.GetLocalizedString(a.eg.뽐());
            downloadedCaptionLabel.Text = Localization.GetLocalizedString(a.eg.뼓()) + a.eg.뼍();
            this.Text = Localization.GetLocalizedString(a.eg.뼳());

			// All four status links start hidden, so only the branch taken below decides which
			// ones appear.
			expiredLabel.Visible = false;
			updateBtn.Visible = false;
			getLicenseLink.Visible = false;
			linklabelWhatsNew.Visible = false;


			// The out parameters write straight into the fields, so the registry values replace
			// whatever was shown before.
			if (LicenseHelper.CheckIfLicenseAvailableInRegistry(out _licensedToName, out _licensedToEmail, out _licenseKey, out _expiryDate, out _tryId, out _expired, out _dateDownloaded))
			{
				lblName.Text = _licensedToName;
				emailLabel.Text = _licensedToEmail;    // email
				// The raw key is not displayed; it is turned into a list of localized names by
				// CommaSeparateXMPPLicenseText.
				license_value_label.Text = CommaSeparateXMPPLicenseText(_licenseKey);

                // Both dates are parsed with the invariant culture, so the stored strings must be
                // in an invariant-readable form; the formatted output also uses the invariant
                // culture, so it does not follow the user's locale.
                DateTime expiryDate = DateTime.Parse(_expiryDate, System.Globalization.CultureInfo.InvariantCulture);
				expiry_date_label.Text = expiryDate.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
				DateTime dateDownloaded = DateTime.Parse(_dateDownloaded, System.Globalization.CultureInfo.InvariantCulture);
				dateDownloadedLabel.Text = dateDownloaded.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
				linklabelWhatsNew.Visible = true;
				// Showing panel8 needs the taller form (height 510), or the license rows would
				// fall outside the window.
				EnlargeAboutForm();

				// An expired license shows the red label and the update link on top of the normal
				// details.
				if (_expired == true)
				{
					expiredLabel.Visible = true;
					updateBtn.Visible = true;
				}
			}
			else
			{
				// With no license found, only the get-license link is offered and the form shrinks
				// to 380 with panel8 hidden.
				getLicenseLink.Visible = true;
                BigAboutForm();
			}

        }

		private void linkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The link's own text is passed to Process.Start, so whatever the label shows is what
			// the shell opens.
			System.Diagnostics.Process.Start(linkLabel1.Text);
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.getSchedule_Clicked();
		}

		/// <summary>
		/// Opens ValidateAndAddLicense as a modal dialog and then refreshes from the registry. If
		/// the license is now expired, only the update check runs. If the main form had flagged an
		/// expired license, it rebuilds connectionsForm and moves up to five entries in its checked
		/// list, one at a time.
		/// </summary>
		private void getSchedule_Clicked()
		{
			// Hidden before the modal dialog opens, so the expired state does not stay visible
			// while a new license is entered.
			expiredLabel.Visible = false;
			updateBtn.Visible = false;

			ValidateAndAddLicense licenseForm = new ValidateAndAddLicense(mainForm, a.eg.뻵());
			licenseForm.ShowDialog();

			// ShowDialog blocks until the license dialog closes, so this refresh sees whatever
			// that dialog wrote to the registry.
			expiredLabel.Visible = false;
			updateBtn.Visible = false;
			getLicenseLink.Visible = false;
            linklabelWhatsNew.Visible = false;
			if (LicenseHelper.CheckIfLicenseAvailableInRegistry(out _licensedToName, out _licensedToEmail, out _licenseKey, out _expiryDate, out _tryId, out _expired, out _dateDownloaded))
			{
				lblName.Text = _licensedToName;
				emailLabel.Text = _licensedToEmail;    // email
				license_value_label.Text = CommaSeparateXMPPLicenseText(_licenseKey);
				DateTime expiryDate = DateTime.Parse(_expiryDate, System.Globalization.CultureInfo.InvariantCulture);
				expiry_date_label.Text = expiryDate.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
				DateTime dateDownloaded = DateTime.Parse(_dateDownloaded, System.Globalization.CultureInfo.InvariantCulture);
				dateDownloadedLabel.Text = dateDownloaded.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
				linklabelWhatsNew.Visible = true;
				EnlargeAboutForm();

				// An expired license returns early, so the connections rebuild below runs only for
				// a valid license.
				if (_expired == true)
				{
					expiredLabel.Visible = true;
					updateBtn.Visible = true;
					mainForm.StartupSoftwareUpdateCheck();
					return;
				}
				// The flag is cleared first, so this rebuild runs once for each time the main form
				// sets it.
				if (mainForm.bLicenseExpired == true)
				{
					mainForm.bLicenseExpired = false;

					// The two connection flags are copied before Dispose so the new
					// ConnectionsForm starts with the same connected state.
					bool isConnected = mainForm.connectionsForm.bConnectedNow;
					bool isGenConnected = mainForm.connectionsForm.bGenConnectedNow;

					mainForm.connectionsForm.Dispose();
					mainForm.connectionsForm = new ConnectionsForm(mainForm);

					mainForm.connectionsForm.bConnectedNow = isConnected;
					mainForm.connectionsForm.bGenConnectedNow = isGenConnected;

					// The local names do not match the fields they copy, for example
					// Zoom_List_Number is read from ciscoFinesseIndex; the locals are used only to
					// compute loop counts and to check for -1.
					int Genesys_Number = mainForm.connectionsForm.genesysIndex;
					int Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					int Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					int Lync_List_Number = mainForm.connectionsForm.emsIndex;
					int Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					int HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					int Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					int INI_List_Number = mainForm.connectionsForm.ivesIndex;
					int Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;
					bool Lync_List_Number_Presence_On_Selected = false;
					// An index of -1 means IndexOf did not find that localized entry, so the step
					// is skipped. Otherwise the entry is selected and upButton_Click is called
					// once per position of gap to the cjabIndex entry; with ciscoFinesseIndex 5
					// and cjabIndex 2 it runs 3 times, and with a gap of zero or less it does not
					// run.
					if (Zoom_List_Number >= 0)
					{
						// Zoom was selected
						mainForm.connectionsForm.connectionsCheckedListBox.SelectedItem = Localization.GetLocalizedString(a.eg.뻿());
						// Increment the list numbers number of positions
						for (int i = 0; i < Zoom_List_Number - Zoom_API_Rest_List_Number; i++)
						{
							mainForm.connectionsForm.upButton_Click(null, null);
						}

						// The index is looked up again by name because the upButton_Click calls
						// may have moved the entry.
						Zoom_List_Number = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
						mainForm.connectionsForm.connectionsCheckedListBox.SetItemChecked(Zoom_List_Number, true);
						Lync_List_Number_Presence_On_Selected = true;
					}
					// Update list indexes
					mainForm.connectionsForm.genesysIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
					mainForm.connectionsForm.ciscoFinesseIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
					mainForm.connectionsForm.cjabIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
					mainForm.connectionsForm.flowIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
					mainForm.connectionsForm.emsIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
					mainForm.connectionsForm.spaceConnectIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
					mainForm.connectionsForm.genesysPremiumIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
					mainForm.connectionsForm.ivesIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
					mainForm.connectionsForm.desksignIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));

					// The locals are refreshed from the updated fields so that the next step's gap
					// uses positions after the move just made.
					Genesys_Number = mainForm.connectionsForm.genesysIndex;
					Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					Lync_List_Number = mainForm.connectionsForm.emsIndex;
					Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					INI_List_Number = mainForm.connectionsForm.ivesIndex;
					Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;

					// The gap here is one less than the distance to the desksignIndex entry; with
					// emsIndex 6 and desksignIndex 3 it runs 2 times. This step also selects the
					// entry, but it does not set Lync_List_Number_Presence_On_Selected.
					if (Lync_List_Number >= 0)
					{
						// Lync was selected
						mainForm.connectionsForm.connectionsCheckedListBox.SelectedItem = Localization.GetLocalizedString(a.eg.뼞());
						// Increment the list numbers number of positions
						for (int i = 0; i < Lync_List_Number - Zoom_IM_List_Number - 1; i++)
						{
							mainForm.connectionsForm.upButton_Click(null, null);
						}

						Lync_List_Number = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
						mainForm.connectionsForm.connectionsCheckedListBox.SetItemChecked(Lync_List_Number, true);
						mainForm.connectionsForm.connectionsCheckedListBox.SetSelected(Lync_List_Number, true);
					}
					// Update list indexes
					mainForm.connectionsForm.genesysIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
					mainForm.connectionsForm.ciscoFinesseIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
					mainForm.connectionsForm.cjabIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
					mainForm.connectionsForm.flowIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
					mainForm.connectionsForm.emsIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
					mainForm.connectionsForm.spaceConnectIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
					mainForm.connectionsForm.genesysPremiumIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
					mainForm.connectionsForm.ivesIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
					mainForm.connectionsForm.desksignIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));

					Genesys_Number = mainForm.connectionsForm.genesysIndex;
					Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					Lync_List_Number = mainForm.connectionsForm.emsIndex;
					Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					INI_List_Number = mainForm.connectionsForm.ivesIndex;
					Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;

					// The reference point depends on whether the emsIndex entry exists: with
					// flowIndex 7 and emsIndex 4 it runs 2 times; with emsIndex -1 and
					// desksignIndex 3 it runs 3 times.
					if (Lync_List_Number_Presence_On >= 0)
					{
						// Lync_List_Number_Presence_On was selected
						mainForm.connectionsForm.connectionsCheckedListBox.SelectedItem = Localization.GetLocalizedString(a.eg.뽄());
						// Increment the list numbers number of positions
						int lessValue = 0;
						if (Lync_List_Number >= 0) lessValue = Lync_List_Number_Presence_On - Lync_List_Number - 1;
						else lessValue = Lync_List_Number_Presence_On - Zoom_IM_List_Number - 1;
						for (int i = 0; i < lessValue; i++)
						{
							mainForm.connectionsForm.upButton_Click(null, null);
						}

						Lync_List_Number_Presence_On = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
						mainForm.connectionsForm.connectionsCheckedListBox.SetItemChecked(Lync_List_Number_Presence_On, true);
						Lync_List_Number_Presence_On_Selected = true;
					}
					// Update list indexes
					mainForm.connectionsForm.genesysIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
					mainForm.connectionsForm.ciscoFinesseIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
					mainForm.connectionsForm.cjabIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
					mainForm.connectionsForm.flowIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
					mainForm.connectionsForm.emsIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
					mainForm.connectionsForm.spaceConnectIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
					mainForm.connectionsForm.genesysPremiumIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
					mainForm.connectionsForm.ivesIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
					mainForm.connectionsForm.desksignIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));

					Genesys_Number = mainForm.connectionsForm.genesysIndex;
					Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					Lync_List_Number = mainForm.connectionsForm.emsIndex;
					Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					INI_List_Number = mainForm.connectionsForm.ivesIndex;
					Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;

					// The Genesys entry is measured against the genesysPremiumIndex entry with no
					// minus one; with 8 and 6 it runs 2 times.
					if (Genesys_Number >= 0)
					{
						// Genesys was selected
						mainForm.connectionsForm.connectionsCheckedListBox.SelectedItem = Localization.GetLocalizedString(a.eg.뼜());
						// Increment the list numbers number of positions
						for (int i = 0; i < Genesys_Number - HTTP_API_List_Number; i++)
						{
							mainForm.connectionsForm.upButton_Click(null, null);
						}

						Genesys_Number = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
						mainForm.connectionsForm.connectionsCheckedListBox.SetItemChecked(Genesys_Number, true);
						mainForm.connectionsForm.connectionsCheckedListBox.SetSelected(Genesys_Number, true);
					}
					// Update list indexes
					mainForm.connectionsForm.genesysIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
					mainForm.connectionsForm.ciscoFinesseIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
					mainForm.connectionsForm.cjabIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
					mainForm.connectionsForm.flowIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
					mainForm.connectionsForm.emsIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
					mainForm.connectionsForm.spaceConnectIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
					mainForm.connectionsForm.genesysPremiumIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
					mainForm.connectionsForm.ivesIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
					mainForm.connectionsForm.desksignIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));

					Genesys_Number = mainForm.connectionsForm.genesysIndex;
					Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					Lync_List_Number = mainForm.connectionsForm.emsIndex;
					Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					INI_List_Number = mainForm.connectionsForm.ivesIndex;
					Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;

					// The spaceConnectIndex entry is measured against the ivesIndex entry; a gap
					// of zero or less means no calls.
					if (Yealink_List_Number >= 0)
					{
						// Yealink was selected
						mainForm.connectionsForm.connectionsCheckedListBox.SelectedItem = Localization.GetLocalizedString(a.eg.뼬());
						// Increment the list numbers number of positions
						for (int i = 0; i < Yealink_List_Number - INI_List_Number; i++)
						{
							mainForm.connectionsForm.upButton_Click(null, null);
						}

						Yealink_List_Number = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
						mainForm.connectionsForm.connectionsCheckedListBox.SetItemChecked(Yealink_List_Number, true);
						mainForm.connectionsForm.connectionsCheckedListBox.SetSelected(Yealink_List_Number, true);
					}
					// Update list indexes
					mainForm.connectionsForm.genesysIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
					mainForm.connectionsForm.ciscoFinesseIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
					mainForm.connectionsForm.cjabIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
					mainForm.connectionsForm.flowIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
					mainForm.connectionsForm.emsIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
					mainForm.connectionsForm.spaceConnectIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
					mainForm.connectionsForm.genesysPremiumIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
					mainForm.connectionsForm.ivesIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
					mainForm.connectionsForm.desksignIndex = mainForm.connectionsForm.connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));

					Genesys_Number = mainForm.connectionsForm.genesysIndex;
					Zoom_List_Number = mainForm.connectionsForm.ciscoFinesseIndex;
					Zoom_API_Rest_List_Number = mainForm.connectionsForm.cjabIndex;
					Lync_List_Number_Presence_On = mainForm.connectionsForm.flowIndex;
					Lync_List_Number = mainForm.connectionsForm.emsIndex;
					Yealink_List_Number = mainForm.connectionsForm.spaceConnectIndex;
					HTTP_API_List_Number = mainForm.connectionsForm.genesysPremiumIndex;
					INI_List_Number = mainForm.connectionsForm.ivesIndex;
					Zoom_IM_List_Number = mainForm.connectionsForm.desksignIndex;

					// LoadConnections runs when the ciscoFinesse or flow entry was found and
					// moved; otherwise the new connections form is shown.
					if (Lync_List_Number_Presence_On_Selected)
					{
						Lync_List_Number_Presence_On_Selected = false;
						mainForm.connectionsForm.LoadConnections();
					}
					else
					{
						// The form is shown first and then placed by hand, centred over this
						// dialog: an About at X 100, width 488, with a 300-wide form gives X = 100
						// + 188 / 2 = 194.
						mainForm.connectionsForm.Show();
						mainForm.connectionsForm.StartPosition = FormStartPosition.Manual;
						mainForm.connectionsForm.Location = new System.Drawing.Point(this.Location.X + (this.Width - mainForm.connectionsForm.Width) / 2, this.Location.Y + (this.Height - mainForm.connectionsForm.Height) / 2);
						mainForm.connectionsForm.BringToFront();
						try
						{
							// Setting -1 and then 0 makes sure the index really changes, so
							// SelectedIndexChanged fires even when item 0 was already selected;
							// any exception, such as from an empty list, is ignored.
							mainForm.connectionsForm.connectionsCheckedListBox.SelectedIndex = -1;
							mainForm.connectionsForm.connectionsCheckedListBox.SelectedIndex = 0;
						}
						catch
						{
						}
					}

					// Both exits from the rebuild start the main form's update check before
					// returning.
					mainForm.StartupSoftwareUpdateCheck();
					return;
				}
			}
			else
			{
				// No license after the dialog closes gives the same short layout as on load.
				getLicenseLink.Visible = true;
				BigAboutForm();
			}
		}

		/// <summary>
		/// Builds a display string by testing the key for five substrings in a fixed order, adding
		/// the localized name for each one found. The num_added counter puts the separator from
		/// a.eg.뽗() only between names, never before the first. If the key has the second and
		/// fourth substrings, the result is name2, the separator, then name4. If none match, the
		/// starting value from a.eg.뼾() is returned, and a null key throws at the first Contains.
		/// </summary>
		private string CommaSeparateXMPPLicenseText(string license)
		{
			string license_comma = a.eg.뼾();
			int num_added = 0;
			// String.Contains here uses an ordinal, case-sensitive match, and a key that contains
			// several substrings gets each matching name.
			if (license.Contains(a.eg.뽕()))
			{
				if (num_added == 0) license_comma = Localization.GetLocalizedString(a.eg.뽂());
				num_added++;
			}
			if (license.Contains(a.eg.뼦()))
			{
				if (num_added == 0) license_comma = Localization.GetLocalizedString(a.eg.뼻());
				else license_comma = license_comma + a.eg.뽗() + Localization.GetLocalizedString(a.eg.뼻());
				num_added++;
			}
			if (license.Contains(a.eg.뽁()))
			{
				if (num_added == 0) license_comma = Localization.GetLocalizedString(a.eg.뻻());
				else license_comma = license_comma + a.eg.뽗() + Localization.GetLocalizedString(a.eg.뻻());
				num_added++;
			}
			if (license.Contains(a.eg.뼨()))
			{
				if (num_added == 0) license_comma = Localization.GetLocalizedString(a.eg.뽚());
				else license_comma = license_comma + a.eg.뽗() + Localization.GetLocalizedString(a.eg.뽚());
				num_added++;
			}
			if (license.Contains(a.eg.뼌()))
			{
				if (num_added == 0) license_comma = Localization.GetLocalizedString(a.eg.뼬());
				else license_comma = license_comma + a.eg.뽗() + Localization.GetLocalizedString(a.eg.뼬());
				num_added++;
			}
			// The order of the names follows these checks, not where the substrings appear in the
			// key.
			return license_comma;
		}

		/// <summary>
		/// Short layout: hides the license panel and sets the height to 380; used whenever no
		/// license is found.
		/// </summary>
		private void BigAboutForm()
		{
			this.Height = 380;
			panel8.Visible = false;
		}
		/// <summary>
		/// Tall layout for a found license; panel8 holds every license row, including the expired
		/// label and update link.
		/// </summary>
		private void EnlargeAboutForm()
		{
			this.Height = 510;
			panel8.Visible = true;
		}
		private void getLicenseBtn_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
            this.getSchedule_Clicked();
		}
		/// <summary>
		/// Runs an external program defined by the a.eg strings, waits for it to exit, then repeats
		/// the license refresh and the update check.
		/// </summary>
		private void updateBtn_Click_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Launch install software
			System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
			// UseShellExecute must stay true, because ProcessStartInfo.Verb is only applied when
			// the shell starts the process.
			startInfo.FileName = a.eg.뼒();
			startInfo.Arguments = a.eg.뼈();
			startInfo.CreateNoWindow = true;
			startInfo.UseShellExecute = true;
			startInfo.Verb = a.eg.뼘();
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;

			// Any exception from starting, waiting or refreshing, including a cancelled launch,
			// ends the handler silently and leaves the labels as they were at that point.
			try
			{
				// WaitForExit blocks the UI thread, so this dialog does not respond until the
				// launched program ends.
				using (Process exeProcess = Process.Start(startInfo))
				{
					exeProcess.WaitForExit();
				}

				// Retrieve license information if available
				expiredLabel.Visible = false;
				// These are cleared before the re-read so that the refresh alone decides which
				// links are shown.
				updateBtn.Visible = false;
				getLicenseLink.Visible = false;
				linklabelWhatsNew.Visible = false;
				// Same refresh as About_Load, but here a date parse error is caught by the
				// handler's catch block.
				if (LicenseHelper.CheckIfLicenseAvailableInRegistry(out _licensedToName, out _licensedToEmail, out _licenseKey, out _expiryDate, out _tryId, out _expired, out _dateDownloaded))
				{
					lblName.Text = _licensedToName;
					emailLabel.Text = _licensedToEmail;    // email
					license_value_label.Text = CommaSeparateXMPPLicenseText(_licenseKey);
					DateTime expiryDate = DateTime.Parse(_expiryDate, System.Globalization.CultureInfo.InvariantCulture);
					expiry_date_label.Text = expiryDate.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
					DateTime dateDownloaded = DateTime.Parse(_dateDownloaded, System.Globalization.CultureInfo.InvariantCulture);
					dateDownloadedLabel.Text = dateDownloaded.ToString(a.eg.뻰(), System.Globalization.CultureInfo.InvariantCulture);
					linklabelWhatsNew.Visible = true;
					EnlargeAboutForm();

					if (_expired == true)
					{
						expiredLabel.Visible = true;
						updateBtn.Visible = true;
					}
				}
				else
				{
					getLicenseLink.Visible = true;
                    BigAboutForm();
				}

				// The update check runs after every successful launch, whether or not a license
				// was found.
				mainForm.StartupSoftwareUpdateCheck();

			}
			catch (Exception)
			{
			}
		}
	}
}
