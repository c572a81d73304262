/*
 * Looks up a web user's bookings from now until the end of the local day and turns the first one
 * returned into a BookingResult. The window is built in local time, converted to UTC text and
 * passed to GetBookingsForWebUser. Its JSON reply is parsed, and the times, room, status and
 * permission flags are copied from results[0]. Null is returned for an empty reply, zero bookings
 * or any exception, but only an exception also fills the shared errorResponse field with the
 * message.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net.Mail;

namespace EmsPlatformServicesApi
{
    #region EmsPlatformServices
    public partial class EmsPlatformServices
    {
        public BookingResult GetCurrentOrNextBookingForWebUser(string authToken, string webUserId)
        {
            BookingResult result = null; //For returning error/empty

            WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUser Entry");

            try
            {
                // Only whether a token was supplied is logged, never the token itself.
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUser authToken = " + (string.IsNullOrEmpty(authToken) ? string.Empty : "[hidden]"));
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUser webUserId = " + webUserId);

                var tempCurrentTime = DateTime.Now;
                // 23.99999 hours is 23:59:59.964, so adding what remains of today to now lands
                // just before local midnight. For example, at 14:30 the remainder is 9:29:59.964,
                // which gives an end of 23:59:59.964 today.
                var tempEndTime = TimeSpan.FromHours(23.99999);
                var tempTimeRemainsToday = tempEndTime - tempCurrentTime.TimeOfDay;
                var tempNewEndTime = tempCurrentTime.Add(tempTimeRemainsToday);
                // Both ends are sent as UTC. The Z is copied literally and the pattern drops
                // fractional seconds, so the end goes out as 23:59:59 local time converted to UTC.
                var tempCurrentTimeISO = tempCurrentTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");
                var tempEndNewTimeISO = tempNewEndTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");

                var getBookingsForWebUserResult = GetBookingsForWebUser(authToken, webUserId, tempCurrentTimeISO, tempEndNewTimeISO); //Get the bookings
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUser getBookingsForWebUserResult = " + getBookingsForWebUserResult);

                // An empty reply skips parsing entirely. Any parse or cast failure below jumps to
                // the catch block instead.
                if (!string.IsNullOrEmpty(getBookingsForWebUserResult)) //GetBooking was a success
                {
                    JObject jsonObject = JObject.Parse(getBookingsForWebUserResult);

                    if ((int)jsonObject["resultsCount"] > 0) //We have bookings
                    {
                        // Only the first entry is used, so which booking this is depends on the
                        // order the service returns them in.
                        dynamic firstBookingObject = jsonObject["results"][0];

                        var reservationStartTimeInDateTimeFormat = (DateTime)firstBookingObject["reserveStartTime"];
                        var reservationEndTimeInDateTimeFormat = (DateTime)firstBookingObject["reserveEndTime"];

                        // Display strings are local time in 12-hour form with AM/PM. The result
                        // also keeps the unconverted DateTime values.
                        var reservationStartTime = reservationStartTimeInDateTimeFormat.ToLocalTime().ToString("hh:mm tt");
                        var reservationEndTime = reservationEndTimeInDateTimeFormat.ToLocalTime().ToString("hh:mm tt");

                        // ToLongDateString follows the current culture, so the text of this date
                        // varies by machine settings.
                        var reservationStartDate = reservationStartTimeInDateTimeFormat.ToLocalTime().Date.ToLongDateString();
                        var reservationEndDate = reservationEndTimeInDateTimeFormat.ToLocalTime().Date.ToLongDateString();

                        var statusType = (string)firstBookingObject["status"]["statusType"];
                        var roomName = (string)firstBookingObject["room"]["description"];
                        var roomId = (string)firstBookingObject["room"]["id"];
                        var bookingId = (string)firstBookingObject["id"];
                        var webuserId = (string)firstBookingObject["reservation"]["webUserId"];
                        // The permission flags are read as strings rather than booleans, matching
                        // the string fields on BookingResult.
                        var canCancel = (string)firstBookingObject["canCancel"];
                        var canCheckIn = (string)firstBookingObject["canCheckIn"];
                        var canEndNow = (string)firstBookingObject["canEndNow"];
                        var checkedIn = (string)firstBookingObject["checkedIn"];
                        var canEdit = (string)firstBookingObject["canEdit"];

                        result = new BookingResult();
                        result.bookingId = bookingId;
                        result.roomName = roomName;
                        result.roomId = roomId;
                        result.statusType = statusType;
                        result.reservationStartTime = reservationStartTime;
                        result.reservationStartDate = reservationStartDate;
                        result.reservationEndTime = reservationEndTime;
                        result.reservationEndDate = reservationEndDate;
                        result.webuserId = webuserId;
                        result.reservationStartTimeInDateTimeFormat = reservationStartTimeInDateTimeFormat;
                        result.reservationEndTimeInDateTimeFormat = reservationEndTimeInDateTimeFormat;
                        result.canCancel = canCancel;
                        result.canCheckIn = canCheckIn;
                        result.canEndNow = canEndNow;
                        result.checkedIn = checkedIn;
                        result.canEdit = canEdit;
                    }
                    else
                    {
                        result = null;
                    }
                }
                else //Null result from rest or presented no bookings
                {
                    result = null;
                }
            }
            catch (Exception ex)
            {
                result = null;
                // A new ErrorResponse replaces any earlier one. The empty-reply and no-booking
                // paths leave errorResponse untouched.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
            }

            WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUser Exit");

            return result; //Return the result to the caller
        }
    #endregion
    }
}
