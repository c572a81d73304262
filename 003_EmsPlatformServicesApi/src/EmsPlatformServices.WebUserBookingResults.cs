/*
 * Reads a user's bookings as JSON text from the four-argument GetBookingsForWebUser overload and
 * turns them into an array of BookingResult. Each booking's start and end times become local
 * 12-hour time strings and long date strings, alongside its room, status, id and permission flags.
 * Any exception is caught, the result becomes null, and its message goes into the class's
 * errorResponse field, which is state shared across the partial class.
 */
using System;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using EmsPlatformServicesApi;

namespace EmsPlatformServicesApi
{
    public partial class EmsPlatformServices
    {
        /// <summary>
        /// Overload taking rsvd; rsvd is never read, and the four-argument call it makes returns
        /// the raw JSON reply text. Returns null rather than an empty array for no bookings or any
        /// failure; a step that throws leaves its message in errorResponse.
        /// </summary>
        public BookingResult[] GetBookingsForWebUser(string authToken, string webUserId, string minReserveStartTime, string maxReserveStartTime, string rsvd)
        {
            // Starts null, so an empty reply, a count of zero or less, or a caught exception all
            // return null.
            BookingResult[] objectBookingResult = null;
            string strResponse = "";

            try
            {
                strResponse = GetBookingsForWebUser(authToken, webUserId, minReserveStartTime, maxReserveStartTime);
                if (!string.IsNullOrEmpty(strResponse))
                {
                    var o = JObject.Parse(strResponse);
                    // The array length comes from resultsCount, not from the length of the results
                    // array; if results holds fewer entries than the count says, indexing throws
                    // and the whole call returns null.
                    int resultsCount = (int)o["resultsCount"];
                    if (resultsCount > 0)
                    {
                        objectBookingResult = new BookingResult[resultsCount];
                        dynamic results = o["results"];
                        for (int k = 0; k < resultsCount; k++)
                        {
                            var subResult = results[k];
                            // Both times are cast to non-nullable DateTime, so a booking without a
                            // readable start or end time throws, and the catch discards every
                            // booking, not only this one.
                            DateTime dtReserveStartTime = (DateTime)subResult["reserveStartTime"];
                            DateTime dtReserveEndTime = (DateTime)subResult["reserveEndTime"];
                            // The format gives a 12-hour clock with the current culture's AM/PM
                            // designator; a local time of 14:05 becomes "02:05 PM".
                            string reserveStartTime = dtReserveStartTime.ToLocalTime().ToString("hh:mm tt");
                            string reserveEndTime = dtReserveEndTime.ToLocalTime().ToString("hh:mm tt");
                            // The dates are taken after ToLocalTime, so each date matches the day
                            // of the local time shown beside it.
                            string reservationStartDate = dtReserveStartTime.ToLocalTime().Date.ToLongDateString();
                            string reservationEndDate = dtReserveEndTime.ToLocalTime().Date.ToLongDateString();
                            // A missing status, room or reservation object leaves its values
                            // null in this booking; the other bookings are kept.
                            var status = subResult["status"];
                            string statusType = (string)status?["statusType"];
                            var room = subResult["room"];
                            string roomName = (string)room?["description"];
                            string roomId = (string)room?["id"];
                            string bookingId = (string)subResult["id"];
                            var reservation = subResult["reservation"];
                            string webuserId = (string)reservation?["webUserId"];
                            // These flags are read as strings; a JSON boolean true comes through
                            // as "True", and a missing key gives null.
                            string canCancel = (string)subResult["canCancel"];
                            string canCheckIn = (string)subResult["canCheckIn"];
                            string canEndNow = (string)subResult["canEndNow"];
                            string checkedIn = (string)subResult["checkedIn"];
                            string canEdit = (string)subResult["canEdit"];

                            // Slot k is filled for each k below resultsCount, so a returned array
                            // has no null entries.
                            objectBookingResult[k] = new BookingResult
                            {

                                bookingId = bookingId,
                                roomName = roomName,
                                roomId = roomId,
                                statusType = statusType,
                                reservationStartTime = reserveStartTime,
                                reservationStartDate = reservationStartDate,
                                reservationEndTime = reserveEndTime,
                                reservationEndDate = reservationEndDate,
                                webuserId = webuserId,
                                reservationStartTimeInDateTimeFormat = dtReserveStartTime,
                                reservationEndTimeInDateTimeFormat = dtReserveEndTime,
                                canCancel = canCancel,
                                canCheckIn = canCheckIn,
                                canEndNow = canEndNow,
                                checkedIn = checkedIn,
                                canEdit = canEdit
                            };
                        }
                    }
                    else
                    {
                        objectBookingResult = null;
                    }
                }
                else
                {
                    objectBookingResult = null;
                }
            }
            catch (Exception ex)
            {
                strResponse = "";
                objectBookingResult = null;
                // A fresh ErrorResponse holding only the message replaces the old one; a
                // successful call never resets it, so an earlier failure's message stays until the
                // next failure.
                errorResponse = new ErrorResponse();
                errorResponse.message = ex.Message;
            }
            return objectBookingResult;
        }
    }
}
