using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EmsPlatformServicesApi;
using Xunit;

namespace TalveVo.Tests
{
    /// <summary>
    /// 003_EmsPlatformServicesApi against the EMS platform stand-in (stubs/EmsPlatformServer), started
    /// in-process on a free port for each test. Booking times are compared by the library as given,
    /// so these tests take local time to be UTC, as it is on the CI machine.
    /// </summary>
    public class EmsPlatformServicesTests : IDisposable
    {
        private readonly EmsPlatformServer.EmsPlatformServer server;

        public EmsPlatformServicesTests()
        {
            server = new EmsPlatformServer.EmsPlatformServer("http://localhost:" + FreePort() + "/");
            server.Start();
        }

        public void Dispose() { server.Dispose(); }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private EmsPlatformServices Client(string secret = "talvevo-secret")
        {
            return new EmsPlatformServices { EmsPlatformServicesUrl = server.ApiUrl, TalveVoClientId = server.ClientId, TalveVoClientSecret = secret };
        }

        private static DateTime Utc(int hour, int minute = 0) { return new DateTime(2030, 6, 3, hour, minute, 0, DateTimeKind.Utc); }

        [Fact]
        public void AnswersWebUserNameAndBookingsFromTheServer()
        {
            server.AddBooking(1, 10, Utc(10), Utc(11));
            server.AddBooking(2, 10, Utc(11), Utc(12));
            EmsPlatformServices ems = Client();
            string token = ems.AuthenticateTalveVoClient();

            Assert.Equal("Anna Berg", ems.GetWebUserNameByEmail(token, "Anna.Berg@Example.com"));
            EmsPlatformServices.BookingResult[] bookings = ems.GetBookingsForWebUser(token, "1", "2030-06-03T00:00:00Z", "2030-06-03T23:59:00Z", "");
            EmsPlatformServices.BookingResult booking = Assert.Single(bookings);
            Assert.Equal(("Room 101", "1", "BookedSpace", Utc(10)), (booking.roomName, booking.webuserId, booking.statusType, booking.reservationStartTimeInDateTimeFormat));
        }

        // Bookings in room 10: user 1 from 10:00 to 11:00, user 2 from 11:00 to 12:00; room 11 is
        // booked by user 2 all morning and never counts. A booking touching the request only at
        // one end is no clash.
        [Theory]
        [InlineData("06/03/2030 10:30 AM", "06/03/2030 11:30 AM", 1, 1)]
        [InlineData("06/03/2030 11:00 AM", "06/03/2030 11:30 AM", 0, 1)]
        [InlineData("06/03/2030 09:00 AM", "06/03/2030 10:00 AM", 0, 0)]
        [InlineData("06/03/2030 10:15 AM", "06/03/2030 10:45 AM", 1, 0)]
        public void ConflictingBookingsAreSplitIntoThisAndOtherUser(string start, string end, int forThisUser, int forOtherUser)
        {
            server.AddBooking(1, 10, Utc(10), Utc(11));
            server.AddBooking(2, 10, Utc(11), Utc(12));
            server.AddBooking(2, 11, Utc(8), Utc(12));
            EmsPlatformServices ems = Client();

            EmsPlatformServices.ConflictingBookings conflicts = ems.CheckForConflictingBookingsForRoom(ems.AuthenticateTalveVoClient(), "1", "10", start, end);

            Assert.Equal(forThisUser, conflicts.conflictingBookingsForThisUser.Length);
            Assert.Equal(forOtherUser, conflicts.conflictingBookingsForOtherUser.Length);
            Assert.All(conflicts.conflictingBookingsForThisUser, b => Assert.Equal("1", b.webuserId));
            Assert.All(conflicts.conflictingBookingsForOtherUser, b => Assert.Equal("2", b.webuserId));
        }

        // The booking found is the one running now for this user in this room; other users' and
        // other rooms' bookings are not it.
        [Theory]
        [InlineData(1, 10, true)]
        [InlineData(2, 10, false)]
        [InlineData(1, 11, false)]
        public void CurrentBookingIsThisUsersInThisRoom(int bookingUser, int bookingRoom, bool found)
        {
            DateTime now = DateTime.UtcNow;
            var added = server.AddBooking(bookingUser, bookingRoom, now.AddMinutes(-10), now.AddMinutes(20));
            EmsPlatformServices ems = Client();

            EmsPlatformServices.BookingResult booking = ems.GetCurrentOrNextBookingForWebUserForRoom(ems.AuthenticateTalveVoClient(), "1", "10");

            Assert.Equal(found ? added.Id.ToString() : null, booking?.bookingId);
        }

        // A booking that comes without its reservation object leaves the room's other bookings whole.
        [Fact]
        public void BookingWithoutItsReservationKeepsTheOthers()
        {
            string url = "http://localhost:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            byte[] body = Encoding.UTF8.GetBytes("{'resultsCount':2,'results':[" +
                "{'id':'1','reserveStartTime':'2030-06-03T10:00:00Z','reserveEndTime':'2030-06-03T11:00:00Z','status':{'statusType':'BookedSpace'},'room':{'id':'10','description':'Room 101'},'reservation':{'webUserId':'1'}}," +
                "{'id':'2','reserveStartTime':'2030-06-03T11:00:00Z','reserveEndTime':'2030-06-03T12:00:00Z','status':{'statusType':'BookedSpace'},'room':{'id':'10','description':'Room 101'}}]}");
            ThreadPool.QueueUserWorkItem(_ => { HttpListenerContext c = listener.GetContext(); c.Response.OutputStream.Write(body, 0, body.Length); c.Response.Close(); });

            EmsPlatformServices.BookingResult[] bookings = new EmsPlatformServices { EmsPlatformServicesUrl = url + "api/v1" }.GetBookingsForRoom("token", "10", "2030-06-03T00:00:00Z", "2030-06-03T23:59:00Z", "");
            listener.Stop();

            Assert.Equal(new[] { ("1", "1"), ("2", (string)null) }, bookings.Select(b => (b.bookingId, b.webuserId)));
        }

        // A check-in the server refuses (the booking is checked in already) gives no result and sets the error.
        [Fact]
        public void RefusedCheckInGivesNoResult()
        {
            DateTime now = DateTime.UtcNow;
            var added = server.AddBooking(1, 10, now.AddMinutes(-10), now.AddMinutes(20));
            EmsPlatformServices ems = Client();
            string token = ems.AuthenticateTalveVoClient();

            Assert.Equal("OK", ems.CheckInBooking(token, added.Id.ToString()));
            Assert.Equal("", ems.CheckInBooking(token, added.Id.ToString()));
            Assert.NotNull(ems.errorResponse);
        }

        // A failed call returns no token, "" or false and leaves the reason in errorResponse.message: the
        // server's own message for a refused sign-in, a fixed text for a 403, the transport error
        // when no server answers.
        [Theory]
        [InlineData("client secret", "Invalid client id or secret")]
        [InlineData("user password", "Invalid username or password")]
        [InlineData("token", "Forbidden Request")]
        [InlineData("server", null)]
        public void FailedCallsReportTheirReason(string wrong, string message)
        {
            EmsPlatformServices ems = Client(wrong == "client secret" ? "not-the-secret" : "talvevo-secret");
            if (wrong == "server")
            {
                ems.EmsPlatformServicesUrl = "http://localhost:" + FreePort() + "/api/v1";
            }

            object result;
            switch (wrong)
            {
                case "user password": result = ems.AuthenticateEverydayUser(ems.AuthenticateTalveVoClient(), "anna.berg@example.com", "not-the-password"); break;
                case "token": result = ems.GetBookingsForWebUser("not-a-token", "1", "2030-06-03T00:00:00Z", "2030-06-03T23:59:00Z"); break;
                case "server": result = ems.CheckEmsPlatformServicesStatus(); break;
                default: result = ems.AuthenticateTalveVoClient(); break;
            }

            Assert.True(wrong == "server" ? Equals(result, false) : string.IsNullOrEmpty((string)result));
            Assert.NotNull(ems.errorResponse);
            if (message == null) Assert.False(string.IsNullOrEmpty((string)ems.errorResponse.message));
            else Assert.Equal(message, ems.errorResponse.message);
        }

        // CreateBooking gives the new booking's id, or "" with the reason: the server's message for a
        // 400, the exception's for a bad argument (on a client that had no error before).
        [Theory]
        [InlineData("1", false, null)]
        [InlineData("1", true, "Badrequest: The room is not available at the requested time")]
        [InlineData("x", false, "Input string was not in a correct format.")]
        public void CreateBookingGivesTheIdOrTheReason(string eventTypeId, bool roomBusy, string message)
        {
            if (roomBusy) server.AddBooking(2, 10, Utc(9), Utc(12));
            EmsPlatformServices ems = Client();
            string webToken = ems.AuthenticateEverydayUser(ems.AuthenticateTalveVoClient(), "anna.berg@example.com", "anna-pw");

            string bookingId = ems.CreateBooking(webToken, "1", "2030-06-03T10:00:00Z", "2030-06-03T11:00:00Z", "10", "1", "Meeting", eventTypeId, "1");

            if (message == null)
            {
                EmsPlatformServices.BookingResult booking = ems.GetBookingForBookingId(webToken, bookingId, "");
                Assert.Equal(("Room 101", "1", Utc(10)), (booking.roomName, booking.webuserId, booking.reservationStartTimeInDateTimeFormat));
            }
            else
            {
                Assert.Equal("", bookingId);
                Assert.Equal(message, ems.errorResponse.message);
            }
        }
    }
}
