using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using Xunit;

namespace TalveVo.Tests
{
    // The download shows its window modally (ShowDialog); Mono's Windows Forms must not pump another
    // test's forms on a second thread meanwhile, so this collection runs alone.
    [CollectionDefinition("Forms", DisableParallelization = true)]
    public class FormsCollection { }

    // Issue 5: the update download (against stubs/UpdateServer) and the licence check.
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
    }
}
