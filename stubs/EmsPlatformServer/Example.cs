// Part of the EMS platform stand-in: the README's example of a caller of 003_EmsPlatformServicesApi,
// run against a running stand-in ("EmsPlatformServer.exe example [API URL]").
using System;
using EmsPlatformServicesApi;

namespace EmsPlatformServer
{
    public static class Example
    {
        public static int Run(string emsPlatformServicesUrl)
        {
            var ems = new EmsPlatformServices();
            ems.EmsPlatformServicesUrl = emsPlatformServicesUrl;
            ems.TalveVoClientId = "talvevo-client";
            ems.TalveVoClientSecret = "talvevo-secret";
            string clientToken = ems.AuthenticateTalveVoClient();
            string webToken = ems.AuthenticateEverydayUser(clientToken, "anna.berg@example.com", "anna-pw");
            string webUserId = ems.GetWebUserIdByEmail(clientToken, "anna.berg@example.com");
            Console.WriteLine("Web user: " + ems.GetWebUserNameByEmail(clientToken, "anna.berg@example.com") + " (id " + webUserId + ")");
            string roomId = ems.GetRoomIdByUdfLorrenexDeviceId(clientToken, "1001");
            Console.WriteLine("Room of light 1001: " + ems.GetRoomNameByUdfLorrenexDeviceId(clientToken, "1001") + " (id " + roomId + ")");
            string start = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
            string end = DateTime.UtcNow.AddMinutes(30).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
            string bookingId = ems.CreateBooking(webToken, webUserId, start, end, roomId, ems.GetDefaultGroupIdForWebUser(clientToken, webUserId),
                "Example", ems.GetDefaultEventTypeId(clientToken), ems.GetDefaultWebTemplateIdForWebUser(clientToken, webUserId));
            Console.WriteLine("Created booking: " + (string.IsNullOrEmpty(bookingId) ? "none, " + ems.errorResponse?.message : bookingId));
            EmsPlatformServices.BookingResult booking = ems.GetCurrentOrNextBookingForWebUserForRoom(clientToken, webUserId, roomId);
            Console.WriteLine(booking == null ? "No current or next booking" :
                "Current or next booking: " + booking.bookingId + " in " + booking.roomName + ", " + booking.reservationStartTime + " - " + booking.reservationEndTime + ", " + booking.statusType);
            return booking == null ? 1 : 0;
        }
    }
}
