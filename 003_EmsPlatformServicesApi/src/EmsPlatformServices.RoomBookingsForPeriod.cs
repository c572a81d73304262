/*
 * Fetches a room's bookings from a booking service and returns those that overlap a caller's time
 * range as BookingResult records. The caller's start time is read as local time and widened to a
 * UTC window that runs to the end of that day. GetBookingsForRoom returns JSON text, which
 * Json.NET parses and which the code then reads through dynamic access. Two passes over the
 * results apply the same overlap test: the first sizes the array and the second fills it. Failures
 * are caught, logged through WriteToLog and recorded in the shared errorResponse field.
 */
using System;
using RestSharp;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;
using System.Globalization;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Returns the bookings in the room that overlap reservationStartTime..reservationEndTime,
        /// both parsed as "MM/dd/yyyy hh:mm tt" in the invariant culture. Returns null when the
        /// service reply is empty, reports zero results, or any step throws; it never returns an
        /// empty array for those cases. A step that throws leaves its message in errorResponse.
        /// </summary>
        public EmsPlatformServices.BookingResult[] GetBookingsForRoomForThisTimePeriod(string authToken, string roomId, string reservationStartTime, string reservationEndTime)
        {
            EmsPlatformServices.BookingResult[] bookings = null;
            string getBookingsForWebUserForRoomResult = "";
            WriteToLog("EmsPlatform GetBookingsForRoomForThisTimePeriod Entry");
            try
            {
                // Only whether a token is present is logged, as "***", so this method writes no
                // token value to the log.
                WriteToLog("EmsPlatform GetBookingsForRoomForThisTimePeriod authToken = " + (string.IsNullOrEmpty(authToken) ? "" : "***"));
                WriteToLog("EmsPlatform GetBookingsForRoomForThisTimePeriod roomId = " + roomId);
                WriteToLog("EmsPlatform GetBookingsForRoomForThisTimePeriod reservationStartTime = " + reservationStartTime);
                WriteToLog("EmsPlatform GetWebUserIdByEmail reservationEndTime = " + reservationEndTime);


                DateTime dateTimeRSTime;
                dateTimeRSTime = new DateTime();
                // The parse result is not checked, so an unparseable start leaves
                // DateTime.MinValue, which still shapes the query window below. A parsed value has
                // Kind Unspecified.
                DateTime.TryParseExact(reservationStartTime, "MM/dd/yyyy hh:mm tt",
                                CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeRSTime);

                // Moves the time to just before midnight on the same day. 23.99999 hours is
                // 86399.964 seconds, so a start of 09:30 adds 14h29m59.964s and gives
                // 23:59:59.964. The query window therefore ends with the start's day, whatever
                // reservationEndTime holds.
                TimeSpan timeSpanOneDayAddedOn = TimeSpan.FromHours(23.99999) - dateTimeRSTime.TimeOfDay;
                DateTime dateTimeNextDayAdded = dateTimeRSTime.Add(timeSpanOneDayAddedOn);

                // ToUniversalTime treats the Unspecified value as local time, so 09:30 in a UTC+1
                // zone becomes 08:30. Z is not a format specifier here, so it is copied literally
                // after the seconds.
                string reservationStartTime4Select = dateTimeRSTime.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");
                string reservationEndTime4Select = dateTimeNextDayAdded.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ssZ");

                // Expected to return JSON text holding resultsCount and a results array. An empty
                // string skips parsing and leaves bookings null.
                getBookingsForWebUserForRoomResult = GetBookingsForRoom(authToken, roomId, reservationStartTime4Select, reservationEndTime4Select);

                WriteToLog("EmsPlatform GetWebUserIdByEmail getBookingsForWebUserForRoomResult = " + getBookingsForWebUserForRoomResult);

                if (!string.IsNullOrEmpty(getBookingsForWebUserForRoomResult))
                {
                    JObject jObjectGetBookingsForRoomResult = JObject.Parse(getBookingsForWebUserForRoomResult);

                    // A missing or non-numeric resultsCount makes this cast throw, and the catch
                    // turns that into a null return.
                    int resultsCount = (int)jObjectGetBookingsForRoomResult["resultsCount"];
                    if (resultsCount > 0)
                    {
                        dynamic dynamicResults = jObjectGetBookingsForRoomResult["results"];

                        int resultsReturned = 0;
                        // This pass only counts overlaps to size the array. It trusts
                        // resultsCount: if results holds fewer entries, indexing throws and the
                        // whole call returns null.
                        for (int x = 0; x < resultsCount; x++)
                        {
                            dynamic obj = dynamicResults[x];
                            DateTime reserveStartTimeTest = (DateTime)obj.reserveStartTime;
                            DateTime reserveEndTimeTest = (DateTime)obj.reserveEndTime;

                            DateTime dateTimeRSTimeTest;
                            dateTimeRSTimeTest = new DateTime();
                            // The caller's strings are parsed again in each iteration and give the
                            // same values each time. A failed end parse gives DateTime.MinValue,
                            // so no booking can match. A failed start parse gives MinValue, which
                            // leaves only the end bound in effect.
                            DateTime.TryParseExact(reservationStartTime, "MM/dd/yyyy hh:mm tt",
                                            CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeRSTimeTest);
                            DateTime dateTimeRETimeTest;
                            dateTimeRETimeTest = new DateTime();
                            DateTime.TryParseExact(reservationEndTime, "MM/dd/yyyy hh:mm tt",
                                            CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeRETimeTest);
                            // The overlap test is strict and runs in local time. For a request of
                            // 10:00 to 11:00, a booking of 09:00 to 10:00 fails because 10:00 <
                            // 10:00 is false, while a booking of 10:30 to 12:00 passes.
                            // ToLocalTime treats a booking time whose Kind is Unspecified as UTC.
                            if ((dateTimeRSTimeTest < reserveEndTimeTest.ToLocalTime()) && (reserveStartTimeTest.ToLocalTime() < dateTimeRETimeTest))
                            {
                                resultsReturned = resultsReturned + 1;
                            }

                        }

                        // When results exist but none overlap, this creates an empty array rather
                        // than null. The test below must match the counting pass exactly, or
                        // resultsArrayIndex would run past the array or leave null slots.
                        bookings = new EmsPlatformServices.BookingResult[resultsReturned];
                        int resultsArrayIndex = 0;
                        for (int x = 0; x < resultsCount; x++)
                        {
                            dynamic obj = dynamicResults[x];
                            DateTime reserveStartTime = (DateTime)obj.reserveStartTime;
                            DateTime reserveEndTime = (DateTime)obj.reserveEndTime;

                            DateTime dateTimeRSTimeTest;
                            dateTimeRSTimeTest = new DateTime();
                            DateTime.TryParseExact(reservationStartTime, "MM/dd/yyyy hh:mm tt",
                                            CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeRSTimeTest);
                            DateTime dateTimeRETimeTest;
                            dateTimeRETimeTest = new DateTime();
                            DateTime.TryParseExact(reservationEndTime, "MM/dd/yyyy hh:mm tt",
                                            CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTimeRETimeTest);
                            if ((dateTimeRSTimeTest < reserveEndTime.ToLocalTime()) && (reserveStartTime.ToLocalTime() < dateTimeRETimeTest))
                            {

                                // Times and dates are both shown in local time.
                                string reservationStartTimeString = reserveStartTime.ToLocalTime().ToString("hh:mm tt");
                                string reservationEndTimeString = reserveEndTime.ToLocalTime().ToString("hh:mm tt");

                                // The AM/PM designator and the long date form come from the
                                // current thread culture, not the invariant culture used for
                                // parsing.
                                string reservationStartDateString = reserveStartTime.ToLocalTime().Date.ToLongDateString();
                                string reservationEndDateString = reserveEndTime.ToLocalTime().Date.ToLongDateString();

                                // A missing status, room or reservation object leaves its values
                                // null in this booking; the other bookings are kept.
                                string statusType = (string)obj.status?.statusType;
                                string roomName = obj.room?.description;
                                string roomIdFromGetBookingsForRoomResult = obj.room?.id;

                                string bookingId = (string)obj.id;

                                string webUserId = (string)obj.reservation?.webUserId;

                                string canCancel = obj.canCancel;
                                string canCheckIn = obj.canCheckIn;
                                string canEndNow = obj.canEndNow;
                                string checkedIn = obj.checkedIn;
                                string canEdit = obj.canEdit;

                                bookings[resultsArrayIndex] = new EmsPlatformServices.BookingResult();
                                bookings[resultsArrayIndex].bookingId = bookingId;
                                bookings[resultsArrayIndex].roomName = roomName;
                                bookings[resultsArrayIndex].roomId = roomIdFromGetBookingsForRoomResult;
                                bookings[resultsArrayIndex].statusType = statusType;
                                bookings[resultsArrayIndex].reservationStartTime = reservationStartTimeString;
                                bookings[resultsArrayIndex].reservationStartDate = reservationStartDateString;
                                bookings[resultsArrayIndex].reservationEndTime = reservationEndTimeString;
                                bookings[resultsArrayIndex].reservationEndDate = reservationEndDateString;
                                bookings[resultsArrayIndex].webuserId = webUserId;
                                // Unlike the display strings, these fields keep the service's
                                // values without converting them to local time.
                                bookings[resultsArrayIndex].reservationStartTimeInDateTimeFormat = reserveStartTime;
                                bookings[resultsArrayIndex].reservationEndTimeInDateTimeFormat = reserveEndTime;
                                bookings[resultsArrayIndex].canCancel = canCancel;
                                bookings[resultsArrayIndex].canCheckIn = canCheckIn;
                                bookings[resultsArrayIndex].canEndNow = canEndNow;
                                bookings[resultsArrayIndex].checkedIn = checkedIn;
                                bookings[resultsArrayIndex].canEdit = canEdit;

                                resultsArrayIndex = resultsArrayIndex + 1;
                            }

                        }

                    }
                    else
                    {
                        bookings = null;
                    }
                }
                else
                {
                    bookings = null;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including parse and cast errors on a single booking, discards all
                // results; the exception message is logged and left in errorResponse.
                getBookingsForWebUserForRoomResult = "";
                bookings = null;
                // A new ErrorResponse replaces any earlier one. A successful call does not reset
                // it, so an older message can remain after later successes.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;

                WriteToLog("EmsPlatform GetWebUserIdByEmail Exception = " + ex.Message);
            }

            WriteToLog("EmsPlatform GetBookingsForRoomForThisTimePeriod Exit");
            return bookings;
        }
    }
}
