/*
 * Looks up the signed-in web user's first booking for one room in the window from now to the end
 * of the local day, and maps it into a BookingResult. It builds UTC start and end strings, passes
 * them to GetBookingsForWebUserForRoom, and parses the JSON text that call returns with
 * Newtonsoft's JObject. Only the first entry of "results" is read. Every failure ends in the same
 * null result, and a failure also sets the shared errorResponse field.
 */
using System;
using RestSharp;
using Newtonsoft.Json;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
           /// <summary>
           /// Returns the first booking the service lists for this user and room between now and
           /// the end of the local day. Returns null when there is none, when the response is
           /// empty, or on any exception, whose message is left in errorResponse.
           /// </summary>
           public BookingResult GetCurrentOrNextBookingForWebUserForRoom(string authToken, string webUserId, string roomId)
        {
            BookingResult bookingResult = null;

            WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom Entry");

            try
            {
                // A non-empty token is logged as "***". A null or empty one is logged as it is.
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom authToken = " + (string.IsNullOrEmpty(authToken) ? authToken : "***"));
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom webUserId = " + webUserId);
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom roomId = " + roomId);

                DateTime now = DateTime.Now;

                // 23.99999 hours is 86399.964 seconds, so at 14:30 local the span is about
                // 9h29m59.96s and the end lands just before local midnight.
                TimeSpan timeSpan = TimeSpan.FromHours(23.99999) - now.TimeOfDay;
                DateTime tomorrow = now.Add(timeSpan);

                // Both ends are converted to UTC and printed in 24-hour time; the Z is copied as a
                // literal suffix. Fractional seconds are dropped, so the end reads 23:59:59 local
                // shown in UTC.
                string startTime = now.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");
                string endTime = tomorrow.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");

                string getBookingsForWebUserResult = GetBookingsForWebUserForRoom(authToken, webUserId, roomId, startTime, endTime);

                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom getBookingsForWebUserResult = " + getBookingsForWebUserResult);

                if (!string.IsNullOrEmpty(getBookingsForWebUserResult))
                {
                    // Parse Json Results

                    var bookingResults = Newtonsoft.Json.Linq.JObject.Parse(getBookingsForWebUserResult);

                    // A missing or non-numeric resultsCount throws here and is caught below,
                    // giving null.
                    int resultsCount = (int)bookingResults["resultsCount"];

                    if (resultsCount > 0)
                    {
                        dynamic results = bookingResults["results"];

                        // Only the first entry is used, so "current or next" depends on the order
                        // the service returns. A positive count with an empty array throws and
                        // ends in null.
                        var result = results[0];


                        //Booking JSON

                        DateTime startDateTime = (DateTime)result["reserveStartTime"];
                        DateTime endDateTime = (DateTime)result["reserveEndTime"];

                        // "hh:mm tt" is 12-hour time with an AM/PM mark, so 14:05 local becomes
                        // "02:05 PM".
                        string startTimeStr = startDateTime.ToLocalTime().ToString("hh:mm tt");
                        string endTimeStr = endDateTime.ToLocalTime().ToString("hh:mm tt");

                        // ToLongDateString follows the current culture, so the text varies by
                        // machine locale.
                        string startDateStr = startDateTime.ToLocalTime().Date.ToLongDateString();
                        string endDateStr = endDateTime.ToLocalTime().Date.ToLongDateString();


                        var statusJson = result["status"];
                        var roomJson = result["room"];
                        var reservationJson = result["reservation"];

                        string statusType = (string)statusJson["statusType"];
                        string roomName = roomJson["description"];
                        string roomIdStr = roomJson["id"];
                        string bookingId = (string)result["id"];

                        string webuserId = (string)reservationJson["webUserId"];

                        // These flags are converted through dynamic to strings and are never
                        // parsed as booleans.
                        string canCancel = result["canCancel"];
                        string canCheckIn = result["canCheckIn"];
                        string canEndNow = result["canEndNow"];
                        string checkedIn = result["checkedIn"];
                        string canEdit = result["canEdit"];


                        bookingResult = new BookingResult();
                        bookingResult.bookingId = bookingId;
                        bookingResult.roomName = roomName;
                        bookingResult.roomId = roomIdStr;
                        bookingResult.statusType = statusType;

                        bookingResult.reservationStartTime = startTimeStr;
                        bookingResult.reservationStartDate = startDateStr;

                        bookingResult.reservationEndTime = endTimeStr;
                        bookingResult.reservationEndDate = endDateStr;

                        bookingResult.webuserId = webuserId;

                        // The parsed DateTimes are stored as they came, without the local
                        // conversion applied to the display strings.
                        bookingResult.reservationStartTimeInDateTimeFormat = startDateTime;
                        bookingResult.reservationEndTimeInDateTimeFormat = endDateTime;

                        bookingResult.canCancel = canCancel;
                        bookingResult.canCheckIn = canCheckIn;
                        bookingResult.canEndNow = canEndNow;
                        bookingResult.checkedIn = checkedIn;

                        bookingResult.canEdit = canEdit;
                    }
                    else
                    {
                        bookingResult = null;
                    }
                }
                else
                {
                    bookingResult = null;
                }

            }
            catch (Exception e)
            {
                // Parse, cast and network failures all collapse to null, the same result as "no
                // booking"; the message is logged and left in errorResponse.
                bookingResult = null;
                // This method only assigns errorResponse here and never clears it, so a message
                // from an earlier failure stays after a later success.
                errorResponse = new ErrorResponse();
                errorResponse.message = e.Message;
                WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom Exception = " + e.Message);
            }

            // The exit is logged on both the success path and the exception path.
            WriteToLog("EmsPlatform GetCurrentOrNextBookingForWebUserForRoom Exit");

            return bookingResult;
        }
    }
}
