using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Blynclight;
using CommonUtility;
using DeskSign;
using Microsoft.Win32;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 29 and 62: the desk sign as the main window runs it. The main window makes DeskSignApp, which takes over
    // the Desk Sign page's controls; choosing the page loads the stored ID and names, fills the page and connects again
    // when it was connected last time. The connect button checks the fields with its own messages, then signs in to
    // the DeskSign service, whose addresses are hidden strings (EnterpriseUrlConstants, tokens): the sign-in fails with
    // the code's own message and nothing reaches the service. A sign on USB (the driver stand-in, stubs/DeskSign) is
    // found by the hot-plug window's desk sign calls and puts the page in USB mode.
    [Collection("MainConfigureForm")]
    public class DeskSignAppTests : IDisposable
    {
        private MainConfigureForm form;

        public DeskSignAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            BlynclightStandIn.Reset();
            DeskSignController.Unplug();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsDeskSign.Default.Reset();
        }

        public void Dispose()
        {
            form?.Dispose();
            DeskSignController.Unplug();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsDeskSign.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            BlynclightStandIn.Reset();
        }

        private DeskSignApp ChooseDeskSign()
        {
            form = new MainConfigureForm();
            form.Show();
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.DESKSIGN_APP];
            Assert.True(form.bDeskSignActive, "choosing the Desk Sign page did not start it");
            return form.deskSignApp;
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Clicks Connect and waits until the connect run is over (it enables the button again at its end and saves the
        // settings), closing each message the code shows; gives the messages' texts.
        private string Connect()
        {
            string messages = "";
            using (System.Windows.Forms.Timer closeMessage = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            messages += open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                            open.Close();
                            return;
                        }
                    }
                };
                closeMessage.Start();
                form._buttonConnectDesksignFromMainConfigureForm.PerformClick();
                // The run enables the button before it saves the settings; a click before the save is over is dropped.
                WaitFor(() => form._buttonConnectDesksignFromMainConfigureForm.Enabled && !((Thread)Field(form.deskSignApp, "threadConnect")).IsAlive, "the connect run did not end");
            }
            return messages;
        }

        private static object Field(DeskSignApp deskSign, string name)
        {
            return typeof(DeskSignApp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(deskSign);
        }

        // What Windows sends the hot-plug window when a USB device comes or goes.
        private static void DeviceChange(int change)
        {
            Message m = Message.Create(MainConfigureForm.formLorrenexHotPlug.Handle, DeviceNotification.WM_DEVICECHANGE, (IntPtr)change, IntPtr.Zero);
            MainConfigureForm.formLorrenexHotPlug.WindowTarget.OnMessage(ref m);
        }

        // The job: the page is filled from the stored ID and names; an empty ID is refused with its own message and
        // stores nothing over the stored one; Connect signs in at the service's hidden address and fails with the
        // code's message; a sign plugged in on USB puts the page in USB mode (its ID, the account, Disconnect shown but
        // disabled) and counts as connected, and the page's link sends the presence again, which stops at the same
        // sign-in: the status mapping is not reached and nothing is sent. The sign's removal is seen.
        [Fact]
        public void ChoosingDeskSignFillsThePageAndConnectAndTheSignOnUsbReachTheServiceSignInWhichFailsAtItsHiddenAddress()
        {
            ConfigSettingsDeskSign.Default.DesksignID = "42";
            ConfigSettingsDeskSign.Default.FirstName = "Pat";
            ConfigSettingsDeskSign.Default.LastName = "Example";
            DeskSignApp deskSign = ChooseDeskSign();
            Assert.Equal("42", form._textBoxDesksignIdFromMainConfigureForm.Text);
            Assert.Equal("Pat", form._textBoxDesksignFirstNameFromMainConfigureForm.Text);
            Assert.Equal("Example", form._textBoxDesksignLastNameFromMainConfigureForm.Text);

            form._textBoxDesksignIdFromMainConfigureForm.Text = "";
            Assert.Equal(TextConstants.PleaseEnterDesksignId, Connect());
            Assert.Equal("42", ConfigSettingsDeskSign.Default.DesksignID);

            form._textBoxDesksignIdFromMainConfigureForm.Text = "43";
            Assert.Equal(TextConstants.UnableToConnectDeskSignServer, Connect());
            Assert.False(deskSign.ConnectionStatus);
            Assert.Equal(TextConstants.Connect, form._buttonConnectDesksignFromMainConfigureForm.Text);
            Assert.Equal("43", ConfigSettingsDeskSign.Default.DesksignID);

            DeskSignController.Plug(1234);
            DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
            Assert.True(deskSign.ConnectionStatus);
            Assert.Equal("1234", form._textBoxDesksignIdFromMainConfigureForm.Text);
            Assert.True(form._textBoxDesksignIdFromMainConfigureForm.ReadOnly);
            Assert.Equal(Environment.UserName, form._textBoxDesksignUserNameFromMainConfigureForm.Text);
            Assert.Equal(TextConstants.Disconnect, form._buttonConnectDesksignFromMainConfigureForm.Text);
            Assert.False(form._buttonConnectDesksignFromMainConfigureForm.Enabled);
            Assert.True(form.tranTeamsProcess.Enabled);

            LinkLabel link = form._linkLabelOpenDesksignWebFromMainConfigureForm;
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            WaitFor(() => !((Thread)Field(deskSign, "threadReportUserStatus")).IsAlive, "the status report did not end");
            Assert.Equal("", Field(deskSign, "strUserStatus"));

            // The sign leaves USB: the hot-plug window clears its state and, with no booking, the page leaves USB mode
            // (OnDeskSignRemovalUsbDetected): not connected, Connect shown and usable.
            DeskSignController.Unplug();
            form.is_device_connectedtmp = 1;
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            Assert.Equal(0, form.is_device_connectedtmp);
            Assert.False(deskSign.ConnectionStatus);
            Assert.Equal(TextConstants.Connect, form._buttonConnectDesksignFromMainConfigureForm.Text);
            Assert.True(form._buttonConnectDesksignFromMainConfigureForm.Enabled);
        }

        // The connect button's other checks (the empty ID is the job's): the first and the last name must be filled and
        // the ID must be a number; each refusal is its own message, and no sign-in is tried.
        [Theory]
        [InlineData("42", "", "Example", TextConstants.PleaseEnterFirstName)]
        [InlineData("42", "Pat", "", TextConstants.PleaseEnterLastName)]
        [InlineData("4x2", "Pat", "Example", TextConstants.DesksignIdediMessage)]
        public void ConnectRefusesAMissingFieldOrAnIdThatIsNoNumberWithItsOwnMessage(string id, string firstName, string lastName, string message)
        {
            ChooseDeskSign();
            form._textBoxDesksignIdFromMainConfigureForm.Text = id;
            form._textBoxDesksignFirstNameFromMainConfigureForm.Text = firstName;
            form._textBoxDesksignLastNameFromMainConfigureForm.Text = lastName;
            Assert.Equal(message, Connect());
        }

        // The stored names fill the page only when both are there; otherwise both come from the account, so a stored
        // first name is never shown with the account's last name.
        [Fact]
        public void OneStoredNameAloneGivesWayToTheAccountsNames()
        {
            ConfigSettingsDeskSign.Default.FirstName = "Pat";
            ChooseDeskSign();
            Utils.UserName account = Utils.GetNameFromWindowsUserAccount();
            Assert.Equal(account == null ? "" : account.firstName, form._textBoxDesksignFirstNameFromMainConfigureForm.Text);
            Assert.Equal(account == null ? "" : account.lastName, form._textBoxDesksignLastNameFromMainConfigureForm.Text);
        }

        // Unlocking the session books the desk and locking it releases the booking, each through the service's
        // sign-in, which fails at the hidden address and is recorded in its own flag; other session switches do
        // nothing.
        [Fact]
        public void SessionUnlockAndLockReachTheBookingFlowsWhoseSignInFails()
        {
            DeskSignApp deskSign = ChooseDeskSign();
            MethodInfo sessionSwitch = typeof(MainConfigureForm).GetMethod("SystemEvents_SessionSwitch", BindingFlags.NonPublic | BindingFlags.Instance);

            sessionSwitch.Invoke(form, new object[] { null, new SessionSwitchEventArgs(SessionSwitchReason.RemoteConnect) });
            Thread.Sleep(500);
            Assert.False(deskSign.bookingRemovalConnectivityFailed || deskSign.bookingConnectivityFailed);

            sessionSwitch.Invoke(form, new object[] { null, new SessionSwitchEventArgs(SessionSwitchReason.SessionUnlock) });
            WaitFor(() => deskSign.bookingRemovalConnectivityFailed, "the unlock did not reach the booking");
            Assert.False(deskSign.bookingConnectivityFailed);

            sessionSwitch.Invoke(form, new object[] { null, new SessionSwitchEventArgs(SessionSwitchReason.SessionLock) });
            WaitFor(() => deskSign.bookingConnectivityFailed, "the lock did not reach the booking's release");
        }

        // Do not disturb and available override the presence the sign is sent only while connected, and their release
        // gives back the presence they replaced.
        [Fact]
        public void OverridesReplaceThePresenceOnlyWhileConnectedAndTheirReleaseGivesItBack()
        {
            DeskSignApp deskSign = ChooseDeskSign();
            deskSign.jabberCall = TextConstants.IN_TEAMS_AWAY;
            deskSign.OnDoNotDisturbRequestedReportUserStatus();
            Assert.Equal(TextConstants.IN_TEAMS_AWAY, deskSign.jabberCall);

            deskSign.ConnectionStatus = true;
            deskSign.OnDoNotDisturbRequestedReportUserStatus();
            Assert.Equal(TextConstants.IN_TEAMS_DND, deskSign.jabberCall);
            deskSign.OnDoNotDisturbReleasedReportUserStatus();
            Assert.Equal(TextConstants.IN_TEAMS_AWAY, deskSign.jabberCall);

            deskSign.OnAvailableRequestedReportUserStatus();
            Assert.Equal(TextConstants.IN_TEAMS_AVAILABLE, deskSign.jabberCall);
            deskSign.OnAvailableReleasedReportUserStatus();
            Assert.Equal(TextConstants.IN_TEAMS_AWAY, deskSign.jabberCall);
        }
    }
}
