using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 30 and 63: the EMS platform as the main window runs it. The main window makes EmsApp and runs its
    // Initialize; choosing its page connects it to the EMS platform (here the stand-in, stubs/EmsPlatformServer, in
    // this process) with the connections window's EMS connection, and shows the user; the light chosen in the lights
    // list is mapped to its room by its unique ID (the stand-in lights are 1000 and 1001; room 101 has light 1001), and
    // the room's booking is found; a light plugged in checks the booking in, a light pulled out ends it when the user
    // opted in. Booking times are UTC, as on the CI machine.
    [Collection("MainConfigureForm")]
    public class EmsAppTests : IDisposable
    {
        private readonly EmsPlatformServer.EmsPlatformServer server;
        private MainConfigureForm form;

        public EmsAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            EmsSettings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new EmsPlatformServer.EmsPlatformServer("http://localhost:" + port + "/");
            server.Start();
        }

        public void Dispose()
        {
            // The booking window a test opened is closed with the main window.
            form?.emsApp.emsBookingForm.Dispose();
            form?.Dispose();
            server.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            EmsSettings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        // The window as the program makes it, with the EMS connection entered in the connections window (its rows 5
        // to 9: platform address, web user, password, client id, secret).
        private MainConfigureForm Start(string password = "anna-pw")
        {
            form = new MainConfigureForm();
            form.Show();
            DataGridView grid = form.connectionsForm.emsConfigGrid;
            grid.Rows[5].Cells[1].Value = server.ApiUrl;
            grid.Rows[6].Cells[1].Value = "anna.berg@example.com";
            grid.Rows[7].Cells[1].Value = password;
            grid.Rows[8].Cells[1].Value = server.ClientId;
            grid.Rows[9].Cells[1].Value = server.ClientSecret;
            return form;
        }

        private EmsApp ChooseEms()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.EMS_APP];
            Assert.True(form.emsActive, "choosing EMS did not start it");
            return form.emsApp;
        }

        private static void DeviceChange(int change)
        {
            Message m = Message.Create(MainConfigureForm.formLorrenexHotPlug.Handle, DeviceNotification.WM_DEVICECHANGE, (IntPtr)change, IntPtr.Zero);
            MainConfigureForm.formLorrenexHotPlug.WindowTarget.OnMessage(ref m);
        }

        private static string Room(MainConfigureForm form) { return form.EmsRoomLabel.Text; }

        // Anna's booking of room 101 (room 10), running now.
        private EmsPlatformServer.Booking BookRoom101()
        {
            return server.AddBooking(1, 10, DateTime.UtcNow.AddMinutes(-10), DateTime.UtcNow.AddMinutes(50));
        }

        // Choosing the page signs in and shows the user; each light chosen on it reaches the mapping to its room: light
        // 1001 is room 101 of the main building, whose booking is found; light 1000 is no room. The booking's status
        // from the server never equals the hidden "occupied" (a token), so the room caption stays the plain EMS caption.
        // The identify button flashes the chosen light.
        [Fact]
        public void ChoosingEmsSignsInAndEachLightChosenReachesItsRoomAndBooking()
        {
            EmsPlatformServer.Booking booking = BookRoom101();
            Start();
            EmsApp ems = ChooseEms();
            Assert.True(ems.bEmsConnectionOk);
            Assert.EndsWith("Anna", form.EmsUserLabel.Text);
            Assert.EndsWith("anna.berg@example.com", form.EmsEmailLabel.Text);

            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, ems.nSelectedDeviceIndex);
            Assert.EndsWith("Room 101", Room(form));
            Assert.EndsWith("Main Building", form.EmsBuildingLabel.Text);
            Assert.EndsWith("1001", form.EmsDeviceLabel2.Text);
            Assert.Equal(booking.Id.ToString(), ems.m_BookingId);
            Assert.Equal(Localization.GetLocalizedString(Strings.ems()), form.EmsRoomLabelText.Text);

            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            Assert.Equal(0, ems.nSelectedDeviceIndex);
            Assert.EndsWith("1000", form.EmsDeviceLabel2.Text);
            Assert.False(Room(form).EndsWith("Room 101"), "light 1000 kept room 101");

            int changes = BlynclightStandIn.Light(0).ColourChanges;
            form.identifyDeviceButton.PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            while (BlynclightStandIn.Light(0).ColourChanges == changes && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            Assert.True(BlynclightStandIn.Light(0).ColourChanges > changes, "identify did not reach the light");
        }

        // A light plugged in while EMS runs checks in the booking of the room of the light it follows; pulled out, it
        // ends the booking only when "end booking on disconnect" is ticked. With the booking window chosen at check-in,
        // the window shows the booking and nothing is checked in.
        [Fact]
        public void LightPluggedInChecksTheBookingInAndPulledOutEndsItWhenChosen()
        {
            EmsPlatformServer.Booking booking = BookRoom101();
            Start();
            EmsApp ems = ChooseEms();
            BlynclightStandIn.Unplug(0);
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            Assert.EndsWith("Room 101", Room(form));
            Assert.False(booking.CheckedIn);

            form.CheckBoxDisplayBookingFormOnCheckIn.Checked = true;
            BlynclightStandIn.Plug(4);
            DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
            Stopwatch watch = Stopwatch.StartNew();
            while (!ems.emsBookingForm.Visible && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            Assert.True(ems.emsBookingForm.Visible, "the booking window did not open");
            Assert.Equal("Room 101", ems.emsBookingForm.roomNameLabel.Text);
            Assert.Equal("Anna Berg", ems.emsBookingForm.userNameLabel.Text);
            Assert.False(booking.CheckedIn);

            form.CheckBoxDisplayBookingFormOnCheckIn.Checked = false;
            BlynclightStandIn.Unplug(1);
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            BlynclightStandIn.Plug(4);
            DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
            Assert.True(booking.CheckedIn, "plugging a light in did not check the booking in");

            DateTime end = booking.End;
            BlynclightStandIn.Unplug(1);
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            Assert.Equal(end, booking.End);

            form.CheckBoxEndBookingOnDeviceDisconnect.Checked = true;
            BlynclightStandIn.Plug(4);
            DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
            BlynclightStandIn.Unplug(1);
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            Assert.True(booking.End <= DateTime.UtcNow, "pulling the light out did not end the booking");
        }

        // A password the platform refuses: the connect fails, each step stops on it; a light plugged in marks its
        // check-in to be tried again and shows the error text.
        [Fact]
        public void RefusedSignInStopsEveryStepAndMarksTheCheckInForRetry()
        {
            EmsPlatformServer.Booking booking = BookRoom101();
            Start("wrong-pw");
            EmsApp ems = ChooseEms();
            Assert.False(ems.bEmsConnectionOk);
            Assert.Equal("", form.EmsUserLabel.Text);

            BlynclightStandIn.Unplug(0);
            DeviceChange(DeviceNotification.DBT_DEVICEREMOVECOMPLETE);
            BlynclightStandIn.Plug(4);
            DeviceChange(DeviceNotification.DBT_DEVICEARRIVAL);
            Assert.True(ems.bCreateOrCheckInBookingFunctionTobeRetried);
            Assert.True(form.emsErrorLabel.Visible);
            Assert.False(booking.CheckedIn);
        }

        // The booking hours must be a number: anything else is refused with the page's own message and nothing is
        // saved; a number is saved with the two booking choices.
        [Fact]
        public void BookingHoursThatAreNoNumberAreRefusedWithItsOwnMessage()
        {
            Start();
            ChooseEms();
            form.TextBoxDefaultBookingHours.Text = "two";
            form.CheckBoxEndBookingOnDeviceDisconnect.Checked = true;
            Assert.Equal(1, MessagesWhile(() => form.saveBookingSettingsButton.PerformClick()));
            Assert.Equal(1, EmsSettings.Default.DefaultBookingHours);
            Assert.False(EmsSettings.Default.EndBookingOnDeviceDisconnect);

            form.TextBoxDefaultBookingHours.Text = "3";
            Assert.Equal(0, MessagesWhile(() => form.saveBookingSettingsButton.PerformClick()));
            Assert.Equal(3, EmsSettings.Default.DefaultBookingHours);
            Assert.True(EmsSettings.Default.EndBookingOnDeviceDisconnect);
        }

        private static int MessagesWhile(Action action)
        {
            int messages = 0;
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (open.Modal)
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                };
                closeMessage.Start();
                action();
            }
            return messages;
        }
    }
}
