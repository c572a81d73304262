using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Blynclight;
using Microsoft.Win32;
using Xunit;

namespace TalveVo.Tests
{
    // The download shows its window modally (ShowDialog); Mono's Windows Forms must not pump another
    // test's forms on a second thread meanwhile, so this collection runs alone.
    [CollectionDefinition("Forms", DisableParallelization = true)]
    public class FormsCollection { }

    // The update download (against stubs/UpdateServer) and the licence check. The About,
    // licence entry, connections and name plate windows the main window makes.
    [Collection("Forms")]
    public class FormsTests
    {
        static UpdateServer.UpdateServer StartUpdateServer(string version, byte[] installer)
        {
            var freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            int port = ((IPEndPoint)freePort.LocalEndpoint).Port;
            freePort.Stop();
            var server = new UpdateServer.UpdateServer("http://localhost:" + port + "/");
            server.Publish(version, "TalveVoSetup.msi", installer, "");
            server.Start();
            return server;
        }

        [Fact]
        public void UpdateDownloadRunsToItsEndAgainstTheStandIn()
        {
            byte[] installer = new byte[250000];
            new Random(5).NextBytes(installer);
            using (var server = StartUpdateServer("9.2.0.0", installer))
            using (var mainForm = new MainConfigureForm())
            {
                // The window's start upgrades the stored settings; the server is set after it, as a user would.
                TalveVo.Properties.AppConfiguration.Default.UpdateServerUrl = server.UpdateInformationUrl;
                string installerPath = SoftwareUpdate.CheckAndDownload(mainForm);

                Assert.Equal("9.2.0.0", mainForm.updateInformation.version);
                Assert.Equal(installer, File.ReadAllBytes(installerPath));
                Assert.Equal(1, server.CompletedDownloads);
            }
        }

        [Fact]
        public void NoDownloadWhenTheLatestReleaseIsNotAboveThisProgram()
        {
            string thisVersion = typeof(MainConfigureForm).Assembly.GetName().Version.ToString();
            using (var server = StartUpdateServer(thisVersion, new byte[10]))
            using (var mainForm = new MainConfigureForm())
            {
                // The window's start upgrades the stored settings; the server is set after it, as a user would.
                TalveVo.Properties.AppConfiguration.Default.UpdateServerUrl = server.UpdateInformationUrl;
                Assert.Null(SoftwareUpdate.CheckAndDownload(mainForm));
                Assert.Equal(0, server.CompletedDownloads);
            }
        }

        // The licence is read from where the installer's licence helper writes it; a value that is not
        // a licence the program's passphrase decrypts is refused, and so is an empty one.
        [Theory]
        [InlineData("")]
        [InlineData("q83vEjRWeJCrze8SNFZ4kKvN7xI0VniQq83vEjRWeJA=")]
        [InlineData("Contoso#anna#Density")]
        public void LicenceStoredWhereTheProgramReadsItIsRefused(string storedKey)
        {
            RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey(GlobalValues.lorrenexAppRegKeyForService);
            key.SetValue(GlobalValues.licenseKeyName, storedKey);
            try
            {
                Assert.False(LicenseHelper.CheckIfLicenseAvailableInRegistry(out _, out _, out _, out _, out _, out _, out _));
                Assert.False(LicenseHelper.CheckIfValidDensityFeatureIsAvailable());
                Assert.False(LicenseHelper.CheckIfValidFlowFeatureIsAvailable());
            }
            finally
            {
                key.DeleteValue(GlobalValues.licenseKeyName);
                key.Close();
            }
        }

        // Runs open and, once the window it opens is shown modally, hands that window to look, then closes it.
        static void WithModal(Action open, Action<Form> look)
        {
            var before = new System.Collections.Generic.List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                before.Add(form);
            }
            Form shown = null;
            using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 })
            {
                watch.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal && shown == null && !before.Contains(open))
                        {
                            shown = open;
                            watch.Stop();
                            try { look(open); } finally { open.Close(); }
                            return;
                        }
                    }
                };
                watch.Start();
                open();
            }
            Assert.NotNull(shown);
        }

        static void WithModalFromTray(MainConfigureForm mainForm, string item, Action<Form> look)
        {
            WithModal(() => mainForm.contextMenuStripMain.Items[item].PerformClick(), look);
        }

        static void ClickLink(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        static Control Named(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        // The tray menu's About opens the About window; with no licence it offers the link to get one and
        // hides the licence details.
        [Fact]
        public void AboutFromTheTrayMenuOffersALicenceWhenNoneIsStored()
        {
            using (var mainForm = new MainConfigureForm())
            {
                WithModalFromTray(mainForm, "toolStripMenuItemAbout", about =>
                {
                    Assert.IsType<About>(about);
                    Assert.True(Named(about, a.eg.뼡()).Visible);
                    Assert.False(Named(about, a.eg.뼐()).Visible);
                });
            }
        }

        // The licence entry, from the About window's link: a key LicenseHelper cannot decrypt is refused with
        // the window's own message and leaves the licence unvalidated; an empty key is caught before any
        // check. The About window then still offers a licence.
        [Theory]
        [InlineData("q83vEjRWeJCrze8SNFZ4kKvN7xI0VniQq83vEjRWeJA=", "뻻뼡")]
        [InlineData("   ", "뻻뽞")]
        public void LicenceEntryRefusesAKeyTheCheckRefuses(string key, string message)
        {
            using (var mainForm = new MainConfigureForm())
            {
                mainForm.LicenseValidated = true;
                WithModalFromTray(mainForm, "toolStripMenuItemAbout", about =>
                {
                    WithModal(() => ClickLink((LinkLabel)Named(about, a.eg.뼡())), entry =>
                    {
                        ValidateAndAddLicense licenceEntry = Assert.IsType<ValidateAndAddLicense>(entry);
                        Named(licenceEntry, "zTextBox_Emp_License_Key").Text = key;
                        licenceEntry.zButton_Validate_and_Apply.PerformClick();

                        Control shown = Named(licenceEntry, "zLabel_Message");
                        Assert.Equal(message + a.eg.뻸(), shown.Text);
                        Assert.Equal(System.Drawing.Color.Red, shown.ForeColor);
                    });
                    Assert.True(Named(about, a.eg.뼡()).Visible);
                });
                Assert.Equal(key.Trim().Length == 0, mainForm.LicenseValidated);
                Assert.False(LicenseHelper.CheckIfLicenseAvailableInRegistry(out _, out _, out _, out _, out _, out _, out _));
            }
        }

        // The connections window from the tray menu: a connection ticked there is stored, and a new window
        // (as the next start makes it) reads it back ticked.
        [Fact]
        public void ConnectionTickedInTheConnectionsWindowIsTickedWhenItOpensAgain()
        {
            TalveVo.Properties.ConnectionsSettings.Default.Reset();
            using (var mainForm = new MainConfigureForm())
            {
                mainForm.contextMenuStripMain.Items["toolStripMenuItemConnections"].PerformClick();
                Assert.True(mainForm.connectionsForm.Visible);
                CheckedListBox list = mainForm.connectionsForm.connectionsCheckedListBox;
                int slack = list.Items.IndexOf(a.eg.뼳뽟());
                Assert.False(list.GetItemChecked(slack));

                list.SetItemChecked(slack, true);
                Assert.True(mainForm.connectionsForm.isSlackSelected());

                mainForm.connectionsForm.Dispose();
                TalveVo.Properties.ConnectionsSettings.Default.Reload();
                mainForm.contextMenuStripMain.Items["toolStripMenuItemConnections"].PerformClick();
                list = mainForm.connectionsForm.connectionsCheckedListBox;
                Assert.True(list.GetItemChecked(list.Items.IndexOf(a.eg.뼳뽟())));
                Assert.False(list.GetItemChecked(list.Items.IndexOf(a.eg.뼳뼹())));
            }
            TalveVo.Properties.ConnectionsSettings.Default.Reset();
        }

        // The licensed connections (EMS, Genesys CCO, Finesse CCO, Flow, Space Connect) stay out of the list
        // while the licence check refuses, and are stored as not in it.
        [Fact]
        public void LicensedConnectionsAreNotListedWithoutALicence()
        {
            TalveVo.Properties.ConnectionsSettings.Default.Reset();
            using (var mainForm = new MainConfigureForm())
            {
                CheckedListBox list = mainForm.connectionsForm.connectionsCheckedListBox;
                Assert.Equal(20, list.Items.Count);
                foreach (string licensed in new[] { a.eg.뼞(), a.eg.뼜(), a.eg.뻿(), a.eg.뽄(), a.eg.뼬() })
                {
                    Assert.Equal(-1, list.Items.IndexOf(licensed));
                }
                Assert.Equal(-1, mainForm.connectionsForm.emsIndex);
                Assert.Equal(-1, TalveVo.Properties.ConnectionsSettings.Default.FlowIndex);
            }
            TalveVo.Properties.ConnectionsSettings.Default.Reset();
        }

        // The name plate: a name typed as the manual source is stored with the window's OK and shown on the
        // name display of a type-17 light.
        [Fact]
        public void NamePlateShowsTheManualNameOnANameDisplayLight()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "1");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "17");
            BlynclightStandIn.Reset();
            TalveVo.Properties.NameDisplaySettings.Default.Reset();
            try
            {
                using (var mainForm = new MainConfigureForm())
                {
                    NPConfigurationForm namePlate = mainForm.npConfigurationForm;
                    namePlate.LoadNameDisplaySettings();
                    namePlate.ApplySettingsToControls();
                    namePlate.Show();
                    ((RadioButton)Named(namePlate, a.eg.뽘뻫())).Checked = true;
                    Named(namePlate, a.eg.뽘뽊()).Text = "Pat Example";
                    ((Button)Named(namePlate, a.eg.뼽뻱())).PerformClick();

                    Assert.True(TalveVo.Properties.NameDisplaySettings.Default.ManualNameEnabled);
                    Assert.Equal("Pat Example", TalveVo.Properties.NameDisplaySettings.Default.NameplateText);
                    DateTime end = DateTime.Now.AddSeconds(5);
                    while (BlynclightStandIn.Light(0).NameDisplay != "Pat Example" && DateTime.Now < end)
                    {
                        Thread.Sleep(50);
                    }
                    Assert.Equal("Pat Example", BlynclightStandIn.Light(0).NameDisplay);
                }
            }
            finally
            {
                TalveVo.Properties.NameDisplaySettings.Default.Reset();
                Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            }
        }
    }
}
