using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Blynclight;
using Microsoft.Lync.Model;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 31 and 64: SpaceConnect as the main window runs it. The main window makes SpaceConnectApp and runs its
    // Init (the stored account, the page's view); choosing the Space Connect page shows the view, and its activation
    // button sends a desk status for the first light to the service. The service's address is a hidden string (a
    // token, SpaceConnectApp.cs SendDeskStatus `Ks.뼦뼴()`), so every request fails with the code's own error
    // (UNKNOWN_ERROR). Skype for Business sends SpaceConnect its status only while SpaceConnect is on (chosen in the
    // connections window and licensed).
    [Collection("MainConfigureForm")]
    public class SpaceConnectAppTests : IDisposable
    {
        private MainConfigureForm form;

        public SpaceConnectAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsSpaceConnect.Default.Reset();
            ConnectionsSettings.Default.Reset();
            ConfigSettingsSfb.Default.Reset();
        }

        public void Dispose()
        {
            form?.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsSpaceConnect.Default.Reset();
            ConnectionsSettings.Default.Reset();
            ConfigSettingsSfb.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private MainConfigureForm Start()
        {
            form = new MainConfigureForm();
            form.Show();
            return form;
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

        // The titles of the messages shown while the action runs (each is closed).
        private static List<string> MessagesWhile(Action action)
        {
            List<string> titles = new List<string>();
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            titles.Add(open.Text);
                            open.Close();
                            return;
                        }
                    }
                };
                closeMessage.Start();
                action();
            }
            return titles;
        }

        // Choosing the page shows the activation view (no account stored); each activation from the page (a key, then
        // an empty key, which the code does not check) sends the first light's desk as checked in and available, fails
        // at the hidden address with its own message, and keeps neither the key nor an activation. Until an account is
        // activated the desk status is not sent.
        [Fact]
        public void ChoosingSpaceConnectShowsItsActivationAndEachActivationFailsWithItsOwnMessage()
        {
            Start();
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.SPACECONNECT_APP];
            Assert.True(form.bSpaceConnectActive, "choosing Space Connect did not show it");
            SpaceConnectApp space = form.spaceConnectApp;
            Assert.True(space.isNotActivatedView);
            Assert.True(form.뼜뼫.Visible, "the API key field is not shown");
            Assert.False(form.뼜뽍.Visible);

            string title = Localization.GetLocalizedString(Ks.뽓());
            foreach (string key in new[] { "key-0123", "" })
            {
                form.뼜뼫.Text = key;
                Assert.Equal(new[] { title }, MessagesWhile(() => form.buttonSpaceConnectActivate.PerformClick()));
                Assert.Equal(SpaceConnectApp.SpaceConnectErrorCode.UNKNOWN_ERROR, space.errorCode);
                Assert.Equal(form.blynclightController.GetDeviceUniqueId(0).ToString(), space.changeDeskStatus.BritevioDeviceId);
                Assert.Equal(SpaceConnectApp.BritevioDeviceStatus.CheckedIn, space.changeDeskStatus.DeviceLocationStatus);
                Assert.Equal(SpaceConnectApp.BritevioUserStatus.Available, space.changeDeskStatus.UserStatus);
                ConfigSettingsSpaceConnect.Default.Reload();
                Assert.False(ConfigSettingsSpaceConnect.Default.UserActivated);
                Assert.Equal(Ks.뼾(), ConfigSettingsSpaceConnect.Default.ApiAccesskey);
                Assert.True(space.isNotActivatedView);
            }

            space.userStatus = SpaceConnectApp.BritevioUserStatus.Busy;
            space.UpdateDeskStatus();
            Assert.Equal(SpaceConnectApp.BritevioUserStatus.Available, space.changeDeskStatus.UserStatus);
        }

        // An account stored as activated shows the activated view at start. Its desk status goes out with the status
        // set; a pending check-in goes before a pending check-out, which waits for the next send; with neither the
        // last location is sent again. A failed connect turns the view into the connection error view.
        [Fact]
        public void AnActivatedAccountSendsCheckInBeforeCheckOutAndAFailedConnectShowsTheErrorView()
        {
            ConfigSettingsSpaceConnect.Default.UserActivated = true;
            ConfigSettingsSpaceConnect.Default.ApiAccesskey = "key-0123";
            ConfigSettingsSpaceConnect.Default.Save();
            Start();
            SpaceConnectApp space = form.spaceConnectApp;
            Assert.True(space.isActivatedView);

            space.userStatus = SpaceConnectApp.BritevioUserStatus.Busy;
            space.pendingCheckIn = true;
            space.pendingCheckOut = true;
            space.UpdateDeskStatus();
            Assert.Equal(SpaceConnectApp.BritevioDeviceStatus.CheckedIn, space.changeDeskStatus.DeviceLocationStatus);
            Assert.Equal(SpaceConnectApp.BritevioUserStatus.Busy, space.changeDeskStatus.UserStatus);
            Assert.True(space.pendingCheckOut, "the check-out was not kept for the next send");
            Assert.Equal(SpaceConnectApp.SpaceConnectErrorCode.UNKNOWN_ERROR, space.errorCode);
            WaitFor(() => space.isConnectionErrorView, "a failed connect did not show the connection error view");
            Assert.False(space.isActivatedView);

            space.userStatus = SpaceConnectApp.BritevioUserStatus.OnCall;
            space.UpdateDeskStatus();
            Assert.Equal(SpaceConnectApp.BritevioDeviceStatus.CheckedOut, space.changeDeskStatus.DeviceLocationStatus);
            Assert.Equal(SpaceConnectApp.BritevioUserStatus.OnCall, space.changeDeskStatus.UserStatus);
            Assert.False(space.pendingCheckOut);

            space.UpdateDeskStatus();
            Assert.Equal(SpaceConnectApp.BritevioDeviceStatus.CheckedOut, space.changeDeskStatus.DeviceLocationStatus);
        }

        // SpaceConnect is a licensed feature: without a licence it is off even when stored as chosen in the
        // connections window, so Skype for Business's presences do not reach it and its "send to SpaceConnect" row
        // is hidden.
        [Fact]
        public void WithoutALicenceSkypeForBusinessSendsSpaceConnectNothing()
        {
            ConnectionsSettings.Default.SpaceConnect_Selected = a.eg.뼯();
            LyncClient client = LyncClient.StartClient("sip:pat@example.com", "Pat Example", ContactAvailability.Free);
            try
            {
                Start();
                Assert.False(form.HasSpaceConnect());
                form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.SKYPE_FOR_BUSINESS];
                WaitFor(() => form.skypeApp.currentText == a.eg.뼆뼍(), "Skype for Business did not follow the client");
                client.SetAvailability(ContactAvailability.Busy);
                WaitFor(() => form.skypeApp.currentText == a.eg.뻽뽈(), "busy not followed");
                Assert.Equal(SpaceConnectApp.BritevioUserStatus.None, form.spaceConnectApp.userStatus);
                Assert.Null(form.spaceConnectApp.changeDeskStatus.UserId);
            }
            finally
            {
                LyncClient.ExitClient();
            }
        }
    }
}
