/*
 * Fetches one web user's bookings for one room as JSON, using the five-argument
 * GetBookingsForWebUserForRoom overload, and turns each entry into a BookingResult. The count
 * comes from resultsCount and the entries from results, read by index in that order. Each booking
 * keeps its raw start and end values and also gets local-time text for times and dates. Failures
 * do not propagate: the method returns null and records the exception message in the shared
 * errorResponse field.
 */
using System;
using Newtonsoft.Json;

using RestSharp;
using RestSharp.Authenticators;
using Newtonsoft.Json.Linq;


namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {


        /// <summary>
        /// Returns null, never an empty array, when the response is empty, reports zero results, or
        /// any step throws; a step that throws leaves its message in errorResponse.
        /// </summary>
        public EmsPlatformServices.BookingResult[] GetBookingsForWebUserForRoom(string authToken, string webUserId, string roomId, string minReserveStartTime, string maxReserveStartTime, string rsvd)
        {
            BookingResult[] bookingsTemp;
            string jsonObject = "";
            try {
                // The six-argument overload forwards everything but rsvd; a null or empty reply
                // skips parsing and yields null.
                jsonObject = GetBookingsForWebUserForRoom(authToken, webUserId, roomId, minReserveStartTime, maxReserveStartTime);
                if (!(string.IsNullOrEmpty(jsonObject))) {
                    JObject sesh = JObject.Parse(jsonObject);
                    // The explicit int cast throws if resultsCount is missing, which lands in the
                    // catch and returns null.
                    int total = (int)sesh["resultsCount"];
                    if (total > 0) {
                        // The array is sized from resultsCount, not from results, so if results
                        // holds fewer entries the index read below throws and the whole call
                        // returns null.
                        bookingsTemp = new BookingResult[total];
                        dynamic jsonResults = sesh["results"];
                        for (int i = 0; i <= (total - 1); i++) {
                            dynamic bookingResult = jsonResults[i];

                            DateTime reserveStartTime = (DateTime)bookingResult["reserveStartTime"];
                            DateTime reserveEndTime = (DateTime)bookingResult["reserveEndTime"];

                            // The "hh:mm tt" format gives a 12-hour clock, so a local 14:05
                            // becomes "02:05 PM".
                            string startTime = reserveStartTime.ToLocalTime().ToString("hh:mm tt");
                            string endTime = reserveEndTime.ToLocalTime().ToString("hh:mm tt");

                            // The dates come from the parsed value. Like the times
                            // above, they are converted with ToLocalTime.
                            string startDate = reserveStartTime.ToLocalTime().Date.ToLongDateString();
                            // ToLongDateString follows the current culture, so the date text
                            // depends on the machine's settings.
                            string endDate = reserveEndTime.ToLocalTime().Date.ToLongDateString();

                            // A missing status, room or reservation object leaves its values
                            // null in this booking; the other bookings are kept.
                            dynamic resStatus = bookingResult["status"];
                            string resStatusType = resStatus?["statusType"];
                            string roomDescription = bookingResult["room"]?["description"];
                            string resRoomId = bookingResult["room"]?["id"];
                            string bookingId = bookingResult["id"];
                            string resWebUserId = bookingResult["reservation"]?["webUserId"];

                            // These flags are stored as text via dynamic conversion rather than as
                            // bool.
                            string resCanCancel = bookingResult["canCancel"];
                            string resCanCheckIn = bookingResult["canCheckIn"];
                            string resCanEndNow = bookingResult["canEndNow"];
                            string resCheckedIn = bookingResult["checkedIn"];
                            string resCanEdit = bookingResult["canEdit"];

                            bookingsTemp[i] = new BookingResult();
                            bookingsTemp[i].bookingId = bookingId;
                            bookingsTemp[i].roomName = roomDescription;
                            bookingsTemp[i].roomId = resRoomId;
                            bookingsTemp[i].statusType = resStatusType;
                            bookingsTemp[i].reservationStartTime = startTime;
                            bookingsTemp[i].reservationStartDate = startDate;
                            bookingsTemp[i].reservationEndTime = endTime;
                            bookingsTemp[i].reservationEndDate = endDate;
                            bookingsTemp[i].webuserId = resWebUserId;
                            // The DateTime fields keep the parsed values without ToLocalTime,
                            // unlike the text fields above.
                            bookingsTemp[i].reservationStartTimeInDateTimeFormat = reserveStartTime;
                            bookingsTemp[i].reservationEndTimeInDateTimeFormat = reserveEndTime;
                            bookingsTemp[i].canCancel = resCanCancel;
                            bookingsTemp[i].canCheckIn = resCanCheckIn;
                            bookingsTemp[i].canEndNow = resCanEndNow;
                            bookingsTemp[i].checkedIn = resCheckedIn;
                            bookingsTemp[i].canEdit = resCanEdit;
                        }
                    } else {
                        bookingsTemp = null;
                    }
                } else {
                    bookingsTemp = null;
                }
            } catch (Exception ex) {
                // Any parse or cast failure on a single booking discards every booking, not just
                // that one; its message goes to errorResponse.
                jsonObject = "";
                bookingsTemp = null;
                // errorResponse is only replaced here; a successful call leaves any earlier error
                // in place.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
            }
            return bookingsTemp;
        }

    }
}
