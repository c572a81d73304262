/*
 * Turns the JSON booking list for one room into an array of BookingResult records for display. The
 * public method gets raw JSON from a four-argument overload of the same name, reads
 * "resultsCount", and walks that many entries of "results". For each entry it copies ids, room
 * name, status, owner and flag values, and formats the start and end as local clock times and long
 * dates. Any exception is caught, its message is stored in the shared errorResponse field, and
 * null is returned.
 */
using System;

using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        #region SearchResultMembers


        /// <summary>
        /// Returns one record per entry in "results", or null when the response is empty,
        /// "resultsCount" is zero or less, or any step throws, so callers must null-check; a step
        /// that throws leaves its message in errorResponse. The rsvd argument is not read here.
        /// </summary>
        public BookingResult[] GetBookingsForRoom(string authToken, string roomId, string minReserveStartTime, string maxReserveStartTime, string rsvd)
        {
            BookingResult[] bookingResult;
            String jsonResultBookings = "";
            try
            {
                // The four-argument overload of the same name supplies the raw response text; the
                // rsvd value is not passed on to it.
                jsonResultBookings = GetBookingsForRoom(authToken, roomId, minReserveStartTime, maxReserveStartTime);
                if (!String.IsNullOrEmpty(jsonResultBookings))
                {
                    JObject jsonObjectBookings = JObject.Parse(jsonResultBookings);
                    // The count, not the length of "results", sets the array size and the loop
                    // bound. A missing or non-numeric count makes the cast throw, which sends
                    // control to the catch.
                    int resultsCount = (int) jsonObjectBookings["resultsCount"];
                    if(resultsCount>0)
                    {
                        bookingResult = new BookingResult[resultsCount];
                        dynamic results = jsonObjectBookings["results"];

                        // Each pass builds exactly one record at the same index, so the array has
                        // no null slots when the loop ends.
                        for(int index=0; index<resultsCount; index++)
                        {
                            dynamic bookingJsonObject = results[index];
                            DateTime reserveStartTime = (DateTime)bookingJsonObject["reserveStartTime"];
                            DateTime reserveEndTime = (DateTime)bookingJsonObject["reserveEndTime"];
                            // "hh:mm tt" is a 12-hour clock. Under an AM/PM culture, a local 14:05
                            // becomes "02:05 PM", so the date strings carry the day that the time
                            // leaves out.
                            String startTimeValue = reserveStartTime.ToLocalTime().ToString("hh:mm tt");
                            String endTimeValue = reserveEndTime.ToLocalTime().ToString("hh:mm tt");
                            // The dates come from the local value, so the long date names the same
                            // day as the local time shown beside it.
                            String startTimeValueDate = reserveStartTime.ToLocalTime().Date.ToLongDateString();
                            String endTimeValueDate = reserveEndTime.ToLocalTime().Date.ToLongDateString();
                            dynamic statusObject = bookingJsonObject["status"];
                            // A missing "status", "room" or "reservation" object leaves its
                            // values null in this booking; the other bookings are kept.
                            String statusTypeValue = (string)statusObject?["statusType"];
                            dynamic roomObject = bookingJsonObject["room"];
                            String roomNameValue = (String)roomObject?["description"];
                            String roomIdValue = (String)roomObject?["id"];
                            // A missing top-level key casts to null here instead of throwing, so
                            // only the timestamps, read above, must be present in every entry.
                            String bookingIdValue = (String)bookingJsonObject["id"];
                            dynamic reservationObject = bookingJsonObject["reservation"];
                            String webUserIdValue = (String)reservationObject?["webUserId"];

                            // These flags are kept as text. A JSON boolean true becomes the string
                            // "True", and a missing flag becomes null.
                            String canCancel = (String)bookingJsonObject["canCancel"];
                            String canCheckIn = (String)bookingJsonObject["canCheckIn"];
                            String canEndNow = (String)bookingJsonObject["canEndNow"];
                            String checkedIn = (String)bookingJsonObject["checkedIn"];
                            String canEdit = (String)bookingJsonObject["canEdit"];

                            bookingResult[index] = new BookingResult();
                            bookingResult[index].bookingId = bookingIdValue;
                            bookingResult[index].roomName = roomNameValue;
                            bookingResult[index].roomId = roomIdValue;
                            bookingResult[index].statusType = statusTypeValue;
                            bookingResult[index].reservationStartTime = startTimeValue;
                            bookingResult[index].reservationStartDate = startTimeValueDate;
                            bookingResult[index].reservationEndTime = endTimeValue;
                            bookingResult[index].reservationEndDate = endTimeValueDate;

                            bookingResult[index].webuserId = webUserIdValue;

                            // The DateTime values stored here are the parsed values, not the
                            // local-time copies used for the display strings. Callers that compare
                            // or sort should use these two fields.
                            DateTime startTimeInDateTimeFormat = reserveStartTime;                               
                            DateTime endTimeInDateTimeFormat = reserveEndTime;
                            bookingResult[index].reservationStartTimeInDateTimeFormat = startTimeInDateTimeFormat;
                            bookingResult[index].reservationEndTimeInDateTimeFormat = endTimeInDateTimeFormat;
                            bookingResult[index].canCancel = canCancel;
                            bookingResult[index].canCheckIn = canCheckIn;
                            bookingResult[index].canEndNow = canEndNow;
                            bookingResult[index].checkedIn = checkedIn;
                            bookingResult[index].canEdit = canEdit;
                        }                        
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
            catch (Exception ex)
            {
                // Any parse or network failure ends here; its message goes to errorResponse, so a
                // caller can tell it from no bookings.
                jsonResultBookings = "";
                bookingResult = null;
                // Only the failure path writes errorResponse. A later successful call does not
                // clear it, so an old message can remain after a success.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
            }
            // The result is null in three cases: an empty response, a count of zero or less, or
            // any exception. Otherwise it is a fully filled array.
            return bookingResult;
        }

        #endregion
    }
}
