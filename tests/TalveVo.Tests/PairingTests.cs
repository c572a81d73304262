using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using CommonUtility;
using Microsoft.Office.Uc;
using Microsoft.Win32;
using TalveVo.Properties;
using TeamsClientLib;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 36/38: the pairing of lights and platforms. Choosing a platform's page applies the platform to the
    // lights (its tag on each light's app list), the tags are stored and the lights' scan reads them back; the
    // platforms' light steps take the lights that carry their tag. Tags are a.eg tokens, named by their accessors.
    [Collection("MainConfigureForm")]
    public class PairingTests : IDisposable
    {
        private const string ImProvidersKey = @"HKEY_CURRENT_USER\Software\IM Providers";
        private MainConfigureForm form;

        public PairingTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            form = Start("2");
        }

        private static MainConfigureForm Start(string lights)
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", lights);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            MainConfigureForm window = new MainConfigureForm();
            window.Show();
            return window;
        }

        public void Dispose()
        {
            if (!form.IsDisposed && form.teamsApp.Enabled)
            {
                form.teamsApp.fnSTOPPED();
            }
            // Leaving Bria's page disconnects BriaApp, so its failed connect reaches no window that is gone.
            if (!form.IsDisposed && form.bBriaActive)
            {
                form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            }
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
            using (RegistryKey providers = Registry.CurrentUser.OpenSubKey(@"Software\IM Providers", true))
            {
                providers?.DeleteValue("DefaultIMApp", false);
            }
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        // The app list made of the tokens of the a.eg accessors named (space-separated).
        private static string Tokens(string accessors)
        {
            string list = "";
            foreach (string accessor in accessors.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list += (string)typeof(a.eg).GetMethod(accessor, BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
            }
            return list;
        }

        private static void Click(Control button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ChoosingTeamsTagsTheLightsWhichFollowItAndKeepTheTagAfterARestart()
        {
            Assert.Equal("", form.aoLorrenexDevices[0].activeClients);
            UcClient client = new UcClient("Pat Example");
            Registry.SetValue(ImProvidersKey, "DefaultIMApp", StaticVariables.sQualifiedAppNameIMTeams);
            form.teamsApp.teamsClientHost = client;

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.TEAMS_APP];

            Assert.Equal(a.eg.뻽뻷(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뻷(), form.aoLorrenexDevices[1].activeClients);
            WaitFor(() => form.teamsApp.bIsConnectedToTeams, "not connected to the client");
            form.aoLorrenexDevices[0].StatusChanged = false;
            form.aoLorrenexDevices[1].StatusChanged = false;
            client.SetPresence((int)ContactAvailability.DoNotDisturb, "in a meeting", "");
            WaitFor(() => form.aoLorrenexDevices[0].StatusChanged && form.aoLorrenexDevices[1].StatusChanged, "the lights did not follow Teams");

            // Restart with no page chosen: the scan reads the stored tags back.
            form.teamsApp.fnSTOPPED();
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reload();
            form = Start("2");
            Assert.Equal(a.eg.뻽뻷(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뻷(), form.aoLorrenexDevices[1].activeClients);
            form.aoLorrenexDevices[1].activeClients = a.eg.뻰뼯();
            form.BlyncDeviceConnect();
            Assert.Equal(a.eg.뻽뻷(), form.aoLorrenexDevices[1].activeClients);
        }

        // The apply rules: no tag or the none tag becomes the platform's tag, another app's tag gets the platform's
        // suffix form, a tag already there stays; the no-light routine does nothing while lights are connected.
        [Theory]
        [InlineData("", "뻽뽉")]
        [InlineData("뻰뼯", "뻽뽉")]
        [InlineData("뻽뽖", "뻽뽖 뻿뼍")]
        [InlineData("뻽뽉", "뻽뽉")]
        [InlineData("뻽뽖 뻽뽉", "뻽뽖 뻽뽉")]
        public void ApplyingWebexToTheConnectedLightsFollowsTheTaggingRules(string beforeTokens, string afterTokens)
        {
            string before = Tokens(beforeTokens), after = Tokens(afterTokens);
            form.aoLorrenexDevices[0].activeClients = before;
            form.ApplyWebExTeamsToAllDevicesIfNoneConnected();
            Assert.Equal(before, form.aoLorrenexDevices[0].activeClients);

            form.ApplyWebExTeamsToAllDevices();

            Assert.Equal(after, form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(after, DeviceAppConfiguration.Default.Application_Device0);
            Assert.Equal("", form.aoLorrenexDevices[2].activeClients);
        }

        // With no light connected, choosing a page tags every slot (a none tag gets the suffix form), so the tags
        // are there when lights are plugged in and scanned.
        [Fact]
        public void WithNoLightChoosingAPageTagsEverySlotForTheLightsToCome()
        {
            form.Dispose();
            form = Start("0");
            form.aoLorrenexDevices[1].activeClients = a.eg.뻰뼯();

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.BRIA_APP];

            Assert.Equal(a.eg.뻽뻲(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻰뼯() + a.eg.뻿뼽(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal(a.eg.뻽뻲(), form.aoLorrenexDevices[2].activeClients);
            Assert.Equal(a.eg.뻽뻲(), DeviceAppConfiguration.Default.Application_Device2);
        }

        // The pair button of a page pairs the light chosen in the lights list, and pressed again releases it
        // (the release leaves the token a.eg.뼾() where the tag was); its caption tells which comes next.
        [Fact]
        public void ThePairButtonPairsAndReleasesTheChosenLight()
        {
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(a.eg.뼳뻷(), form.zoomButton3.Text);

            Click(form.zoomButton3);

            Assert.Equal(a.eg.뻽뽖(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal("", form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뽖(), DeviceAppConfiguration.Default.Application_Device1);
            Assert.Equal(a.eg.뼳뼠(), form.zoomButton3.Text);

            Click(form.zoomButton3);

            Assert.Equal(a.eg.뼾(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal(a.eg.뼾(), DeviceAppConfiguration.Default.Application_Device1);
            Assert.Equal(a.eg.뼳뻷(), form.zoomButton3.Text);
        }

        // With no light chosen in the lights list, the pair button neither releases nor pairs a light, and its caption
        // stays as it was.
        [Fact]
        public void ThePairButtonWithNoLightChosenChangesNeitherTheLightsNorItsCaption()
        {
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Click(form.statusControl5);
            form.cbxLorrenexDevicesList.SelectedIndex = -1;

            Click(form.statusControl5);

            Assert.Equal(a.eg.뻽뽉(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal(a.eg.뼳뼠(), form.statusControl5.Text);

            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            form.cbxLorrenexDevicesList.SelectedIndex = -1;

            Click(form.statusControl5);

            Assert.Equal("", form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뼳뻷(), form.statusControl5.Text);
        }
    }
}
