/*
 * Links the main configuration form to a remote room-booking service, so that using or releasing a
 * desk device can create, check in to or end a booking. ConnectToEmsPlatformServices signs in
 * twice and keeps a client session key and a user session key.
 * UpdateEmsPlatformServicesUiInformation then finds the web user id from the stored email, and
 * GetDeviceInformationAll maps the selected device's unique id to a room id. Most service methods
 * first check the service status and reconnect through the form's connections form, recording the
 * outcome in bEmsConnectionOk. OnUsageIdChanges and OnUsageIdBookingIdChanges drive the
 * device-in-use and device-released flows, and the booking form is always shown on the main form's
 * UI thread.
 */
using EmsPlatformServicesApi;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using static EmsPlatformServicesApi.EmsPlatformServices;

namespace TalveVo
{
	/// <summary>
	/// Holds the session keys, the resolved user, room and booking ids, and snapshot text for the
	/// booking form, all shared across calls. mainConfigureForm must be assigned and Initialize
	/// called before any other member is used.
	/// </summary>
	public class EmsApp
	{
		/// <summary>
		/// Back-reference to the owning form; methods dereference it with the null-forgiving
		/// operator, so it must be set before Initialize.
		/// </summary>
		public MainConfigureForm? mainConfigureForm = null!;
		private string m_BaseEmsConnectorApplicationUrl = Strings.empty();
		private string m_UserEmail = Strings.empty();
		private string m_UserPassword = Strings.empty();
		/// <summary>
		/// Gate for every service call below; it is only refreshed when a status check fails,
		/// otherwise the previous value is kept.
		/// </summary>
		public bool bEmsConnectionOk = false;
		private EmsPlatformServices m_EmsPlatformServicesApi = null!;
		/// <summary>
		/// Client session key returned by the first sign-in step; most service calls below pass
		/// this key.
		/// </summary>
		private string m_BaseConnectorClientSessionKey = Strings.empty();
		/// <summary>
		/// User session key from the second sign-in step; among the calls here, only CreateBooking
		/// uses it.
		/// </summary>
		private string m_EverydayUserSessionKey = Strings.empty();
		/// <summary>
		/// Room mapped to the selected device. Empty means no room is known, and
		/// CreateBookingWithEmsPlatformServices then refuses to book.
		/// </summary>
		private string m_RoomId = Strings.empty();
		/// <summary>
		/// Filled by UpdateEmsPlatformServicesUiInformation and cleared at its start, so a failed
		/// lookup leaves it empty rather than stale.
		/// </summary>
		private string m_WebUserId = Strings.empty();
		private string m_DeviceId = Strings.empty();
		internal string m_RoomName = Strings.empty();
		/// <summary>
		/// -1 means no device chosen; the device flows promote it to 0 once at least one device is
		/// reported.
		/// </summary>
		public int nSelectedDeviceIndex = -1;

		/// <summary>
		/// Set when the device-in-use flow could not reach the service, and cleared once a
		/// connection is confirmed.
		/// </summary>
		public bool bCreateOrCheckInBookingFunctionTobeRetried = false;
		/// <summary>
		/// Same as above, but for the device-released flow.
		/// </summary>
		public bool bFinishOrCheckOutBookingFunctionToBeRetried = false;

		/// <summary>
		/// Created eagerly; ShowCreateBookingFormVisibleControlThread replaces it if the user
		/// closed (disposed) it.
		/// </summary>
		public EmsBookingForm emsBookingForm = new EmsBookingForm();

		/// <summary>
		/// Snapshot values filled by OnUsageIdChanges just before the booking form is shown.
		/// </summary>
		public string emsBookingFormUserName = Strings.empty();
		public string emsBookingFormCheckInTime = Strings.empty();
		public string emsBookingFormCheckInDateTime = Strings.empty();
		public string emsBookingFormCheckOutTime = Strings.empty();
		public string emsBookingFormCheckInDate = Strings.empty();
		public string emsBookingFormCheckOutDate = Strings.empty();
		public string emsBookingFormRoomName = Strings.empty();

		/// <summary>
		/// Booking currently tracked for this room, taken from the current booking or a newly
		/// created one; OnUsageIdBookingIdChanges ends this id.
		/// </summary>
		internal string m_BookingId = Strings.empty();
		/// <summary>
		/// Gates both the InitLogging call in Initialize and every LogFunctionInformation write.
		/// </summary>
		private bool m_DebugLoggingBaseConnectorApplication = false;

		/// <summary>
		/// Result of the last current-or-next booking query made by OnUsageIdChanges; null when
		/// there is no booking.
		/// </summary>
		public BookingResult? currentOrNextBookingResult;

		/// <summary>
		/// Creates the API client first, because every other method uses it. It then resets the
		/// status labels to their defaults and loads the persisted settings into the form's
		/// controls.
		/// </summary>
		public void Initialize()
		{
			m_EmsPlatformServicesApi = new EmsPlatformServices();

			mainConfigureForm!.EmsRoomLabelText.Text = Localization.GetLocalizedString(Strings.ems());

			mainConfigureForm.StatusText.Text = Strings.empty();

			mainConfigureForm.EmsEmailLabel.Visible = false;
			mainConfigureForm.EmsUserLabel.Visible = false;
			mainConfigureForm.EmsDeviceLabel.Visible = false;

			mainConfigureForm.EmsCurrentStatusText.Visible = true;
			mainConfigureForm.EmsRoomLabel.Visible = false;
			mainConfigureForm.EmsBuildingLabel.Visible = false;
			mainConfigureForm.EmsDeviceLabel2.Visible = false;

			mainConfigureForm.EmsCurrentStatusText.Visible = true;
			mainConfigureForm.EmsConnectionText.Visible = true;
			mainConfigureForm.EmsCurrentStatusText.Text = Localization.GetLocalizedString(Strings.emsStatus());
			mainConfigureForm.EmsConnectionText.Text = Localization.GetLocalizedString(Strings.emsConnection());

			// Persisted settings seed the checkboxes; later decisions read the checkboxes, not the
			// settings, except DefaultBookingHours, which is read from settings directly.
			mainConfigureForm.CheckBoxDisplayBookingFormOnCheckIn.Checked = TalveVo.Properties.EmsSettings.Default.DisplayBookingFormOnCheckIn;
			mainConfigureForm.CheckBoxEndBookingOnDeviceDisconnect.Checked = TalveVo.Properties.EmsSettings.Default.EndBookingOnDeviceDisconnect;
			mainConfigureForm.TextBoxDefaultBookingHours.Text = Convert.ToString(TalveVo.Properties.EmsSettings.Default.DefaultBookingHours);

			// Gives the booking form the same back-reference, so it can reach the main form.
			emsBookingForm.mainConfigureForm = mainConfigureForm;

			if (m_DebugLoggingBaseConnectorApplication)
			{
				InitLogging();
			}
		}

		internal void InitLogging()
		{
			m_EmsPlatformServicesApi.InitLogging();
		}

		/// <summary>
		/// No-op unless debug logging is on, so the many calls below cost nothing in normal runs.
		/// </summary>
		private void LogFunctionInformation(string log)
		{
			if (!m_DebugLoggingBaseConnectorApplication)
			{
				return;
			}

			Logger.WriteToLog(log);

		}

		/// <summary>
		/// Two-step sign-in: the client is authenticated with the id and secret, then the user is
		/// authenticated with email and password under the client key. Returns true only if both
		/// keys come back non-empty and nothing throws. The caller, not this method, stores the
		/// outcome.
		/// </summary>
		internal bool ConnectToEmsPlatformServices(string emsServiceUrl, string userEmail, string password, string baseClientId, string baseClientSecret)
		{
			bool result = true;

			// Keys are cleared first, so any failure leaves them empty;
			// UpdateEmsPlatformServicesUiInformation checks for exactly that to hide the user
			// labels.
			m_BaseConnectorClientSessionKey = Strings.empty();
			m_EverydayUserSessionKey = Strings.empty();

			LogFunctionInformation(Strings.connectToEmsPlatformServicesStart());
			try
			{
				// The URL and credentials are kept on the instance; the email is reused later to
				// look up the user's name and id.
				m_EmsPlatformServicesApi.EmsPlatformServicesUrl = emsServiceUrl;
				m_EmsPlatformServicesApi.TalveVoClientId = baseClientId;
				m_EmsPlatformServicesApi.TalveVoClientSecret = baseClientSecret;
				m_BaseEmsConnectorApplicationUrl = emsServiceUrl;
				m_UserEmail = userEmail;
				m_UserPassword = password;

				//Authenticate client
				m_BaseConnectorClientSessionKey = m_EmsPlatformServicesApi.AuthenticateTalveVoClient();
				// An empty key is the failure signal; the API's error response, when present,
				// supplies the logged message.
				if (string.IsNullOrEmpty(m_BaseConnectorClientSessionKey))
				{
					LogFunctionInformation(Strings.createTalveVoClientSessionFail());
					if (m_EmsPlatformServicesApi.errorResponse != null)
					{
						LogFunctionInformation(Strings.errorMessage() + m_EmsPlatformServicesApi.errorResponse.message?.ToString());

					}
					result = false;
				}
				else
				{
					//Authenticate user session
					m_EverydayUserSessionKey = m_EmsPlatformServicesApi.AuthenticateEverydayUser(m_BaseConnectorClientSessionKey, userEmail, password);
					if (string.IsNullOrEmpty(m_EverydayUserSessionKey))
					{
						LogFunctionInformation(Strings.createWebUserSessionFail());
						if (m_EmsPlatformServicesApi.errorResponse != null)
						{
							LogFunctionInformation(Strings.errorMessage() + m_EmsPlatformServicesApi.errorResponse.message?.ToString());

						}
						result = false;
					}
				}
			}
			catch (Exception)
			{
				result = false;
			}

			LogFunctionInformation(Strings.connectToEmsPlatformServicesEnd() + result.ToString());
			return result;
		}

		/// <summary>
		/// Refreshes the user labels and resolves m_WebUserId. It stops early when the connection
		/// can't be confirmed or either session key is missing. Exceptions are swallowed, so
		/// m_WebUserId can stay empty after a partial failure.
		/// </summary>
		internal void UpdateEmsPlatformServicesUiInformation()
		{
			LogFunctionInformation(Strings.updateUiInformation());
			try
			{
				// Reconnect pattern shared by most methods: only when the status check fails is
				// the connections form asked to reconnect, and its answer replaces
				// bEmsConnectionOk.
				if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
				{

					bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
				}

				if (!bEmsConnectionOk)
				{
					LogFunctionInformation(Strings.connectionIssue());
					return;
				}

				m_WebUserId = Strings.empty();
				// Both keys are needed; a half-finished sign-in is treated as signed out.
				if (string.IsNullOrEmpty(m_BaseConnectorClientSessionKey) || string.IsNullOrEmpty(m_EverydayUserSessionKey))
				{
					mainConfigureForm!.EmsEmailLabel.Visible = false;
					mainConfigureForm.EmsUserLabel.Visible = false;
					mainConfigureForm.EmsDeviceLabel.Visible = false;

					mainConfigureForm.EmsCurrentStatusText.Visible = true;
					return;
				}

				mainConfigureForm!.EmsEmailLabel.Visible = true;
				mainConfigureForm.EmsUserLabel.Visible = true;
				mainConfigureForm.EmsDeviceLabel.Visible = true;

				mainConfigureForm.EmsUserLabel.Text = Localization.GetLocalizedString(Strings.user()) + Strings.doublePoint();
				mainConfigureForm.EmsDeviceLabel.Text = Localization.GetLocalizedString(Strings.room()) + Strings.doublePoint();
				mainConfigureForm.EmsEmailLabel.Text = Localization.GetLocalizedString(Strings.device()) + Strings.doublePoint();
				mainConfigureForm.EmsCurrentStatusText.Visible = false;

				// Lookups use the client key together with the email saved at connect time.
				string emsWebUserName = m_EmsPlatformServicesApi.GetWebUserNameByEmail(m_BaseConnectorClientSessionKey, m_UserEmail);
				LogFunctionInformation(Strings.emsWebUserName() + emsWebUserName);
				// The name is split on spaces. For example, "Ann Lee" gives "Ann" and "Lee" for
				// two labels, while a single word fills only the first label.
				string[] split = emsWebUserName.Split(new Char[] {' '});

				mainConfigureForm.EmsUserLabel.Text = Localization.GetLocalizedString(Strings.user()) + Strings.doublePoint() + split[0];
				if (split.Length > 1)
				{
					mainConfigureForm.EmsUserLabel.Text = Localization.GetLocalizedString(Strings.user()) + Strings.doublePoint() + split[0];
					mainConfigureForm.EmsDeviceLabel.Text = Localization.GetLocalizedString(Strings.room()) + Strings.doublePoint() + split[1];
				}
				mainConfigureForm.EmsEmailLabel.Text = Localization.GetLocalizedString(Strings.device()) + Strings.doublePoint() + m_UserEmail;

				// Resolved last, so it is only set when every earlier lookup succeeded.
				m_WebUserId = m_EmsPlatformServicesApi.GetWebUserIdByEmail(m_BaseConnectorClientSessionKey, m_UserEmail);

			}
			catch (Exception)
			{
			}
			LogFunctionInformation(Strings.updateUiInformationDone());
		}

		/// <summary>
		/// Asks the service for bookings that overlap the given window in the current room for the
		/// current user. The start and end strings are passed through unchanged. Returns null when
		/// the connection can't be confirmed; otherwise either list may be null.
		/// </summary>
		internal ConflictingBookings CheckForConflictingBookings(string startDateTime, string endDateTime)
		{
			LogFunctionInformation(Strings.checkConflictingBooking());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return null!;
			}
			ConflictingBookings conflictingBookings = m_EmsPlatformServicesApi.CheckForConflictingBookingsForRoom(m_BaseConnectorClientSessionKey, m_WebUserId, m_RoomId, startDateTime, endDateTime);

			LogFunctionInformation(Strings.checkConflictingBookingDone());
			if (conflictingBookings.conflictingBookingsForOtherUser != null)
			{
				LogFunctionInformation(Strings.conflictingBookingOtherUser());
			}
			if (conflictingBookings.conflictingBookingsForThisUser != null)
			{
				LogFunctionInformation(Strings.conflictingBookingForSameUser());
			}
			return conflictingBookings;
		}

		/// <summary>
		/// Cancels by id after the connection check; the service's reply is not inspected.
		/// </summary>
		internal void CancelBookingWithEmsPlatformServices(string bookingId)
		{
			LogFunctionInformation(Strings.deleteBooking());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return;
			}

			m_EmsPlatformServicesApi.CancelBooking(m_BaseConnectorClientSessionKey, bookingId);
			LogFunctionInformation(Strings.deleteBookingDone());
		}

		/// <summary>
		/// Moves a booking to new start and end times after clamping both to today, then sends them
		/// as UTC strings. Returns true only when the reply contains the success marker.
		/// </summary>
		internal bool EditBookingWithEmsPlatformServices(string bookingId, DateTime startDateTime, DateTime endDateTime)
		{
			LogFunctionInformation(Strings.editBooking());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return false;
			}

			bool result = false;

			DateTime dDateTimeNow = DateTime.Now;
			// Adding (23h − time of day) to now lands on today at 23:00 whatever the current time.
			// For example, at 14:20 the offset is 8:40, so any start after today 23:00 becomes
			// 23:00. After 23:00 the offset is negative but still lands on 23:00.
			TimeSpan timeOffset = TimeSpan.FromHours(23) - dDateTimeNow.TimeOfDay;
			DateTime newDateTimeNow = dDateTimeNow.Add(timeOffset);

			if (startDateTime > newDateTimeNow)
			{
				startDateTime = newDateTimeNow;
			}

			dDateTimeNow = DateTime.Now;
			// The same trick caps the end at today's 23.9835-hour mark, just before midnight.
			timeOffset = TimeSpan.FromHours(23.9835) - dDateTimeNow.TimeOfDay;
			newDateTimeNow = dDateTimeNow.Add(timeOffset);

			if (endDateTime > newDateTimeNow)
			{
				endDateTime = newDateTimeNow;
			}

			// Local times are converted to UTC before formatting, so the service receives UTC
			// strings in the booking format.
			string bookingStartDateTime = startDateTime.ToUniversalTime().ToString(Strings.bookingDateTimeFormat());
			string bookingEndDateTime = endDateTime.ToUniversalTime().ToString(Strings.bookingDateTimeFormat());

			if (m_EmsPlatformServicesApi.EditBooking(m_BaseConnectorClientSessionKey, bookingId, bookingStartDateTime, bookingEndDateTime).Contains(Strings.bookingOk()))
			{
				result = true;
				LogFunctionInformation(Strings.editBookingOk());
			}
			else
			{
				result = false;
				LogFunctionInformation(Strings.editBookingFail());
			}

			LogFunctionInformation(Strings.editBookingDone());
			return result;
		}

		/// <summary>
		/// Creates a booking for the current user in m_RoomId and returns its id. It returns an
		/// empty string when the connection can't be confirmed, no room is mapped, the user has no
		/// templates, or every template is refused. Start and end are clamped to today exactly as
		/// in EditBookingWithEmsPlatformServices.
		/// </summary>
		internal string CreateBookingWithEmsPlatformServices(DateTime startDateTime, DateTime endDateTime)
		{
			LogFunctionInformation(Strings.createBooking());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return Strings.empty();
			}

			LogFunctionInformation(Strings.createBookingCheckAfterFunction() + m_RoomId);

			if (string.IsNullOrEmpty(m_RoomId))
			{
				MessageBox.Show(Localization.GetLocalizedString(Strings.configureCouldNotCreateBooking()), Localization.GetLocalizedString(Strings.informationBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return Strings.empty();
			}

			// The group and event type are looked up on each call; the booking needs both.
			string groupId = m_EmsPlatformServicesApi.GetDefaultGroupIdForWebUser(m_BaseConnectorClientSessionKey, m_WebUserId);

			// GetEventTypes is called before GetDefaultEventTypeId, and its return value is not
			// used here.
			m_EmsPlatformServicesApi.GetEventTypes(m_BaseConnectorClientSessionKey);
			string eventTypeId = m_EmsPlatformServicesApi.GetDefaultEventTypeId(m_BaseConnectorClientSessionKey);

			// Each template the user may book with is a candidate; the loop below tries them in
			// order.
			string[] templateIds = m_EmsPlatformServicesApi.GetWebTemplateIdsForWebUser(m_BaseConnectorClientSessionKey, m_WebUserId);

			string roomName = m_EmsPlatformServicesApi.GetRoomNameById(m_BaseConnectorClientSessionKey, m_RoomId);

			LogFunctionInformation(Strings.createBookingCheckBaseConnectorClientSessionKey());
			LogFunctionInformation(Strings.createBookingCheckEverydayUserSessionKey());
			LogFunctionInformation(Strings.createBookingCheckUserId() + m_WebUserId);
			LogFunctionInformation(Strings.createBookingCheckGroupId() + groupId);
			LogFunctionInformation(Strings.createBookingCheckEventTypeId() + eventTypeId);

			DateTime dDateTimeNow = DateTime.Now;
			TimeSpan timeOffset = TimeSpan.FromHours(23) - dDateTimeNow.TimeOfDay;
			DateTime newDateTimeNow = dDateTimeNow.Add(timeOffset);

			if (startDateTime > newDateTimeNow)
			{
				startDateTime = newDateTimeNow;
			}

			dDateTimeNow = DateTime.Now;
			timeOffset = TimeSpan.FromHours(23.9835) - dDateTimeNow.TimeOfDay;
			newDateTimeNow = dDateTimeNow.Add(timeOffset);

			if (endDateTime > newDateTimeNow)
			{
				endDateTime = newDateTimeNow;
			}

			string bookingStartDateTime = startDateTime.ToUniversalTime().ToString(Strings.bookingDateTimeFormat());
			string bookingEndDateTime = endDateTime.ToUniversalTime().ToString(Strings.bookingDateTimeFormat());

			LogFunctionInformation(Strings.createBookingStartTime() + startDateTime.ToString());
			LogFunctionInformation(Strings.createBookingEndTime() + endDateTime.ToString());
			LogFunctionInformation(Strings.createBookingStartTimeFormatted() + bookingStartDateTime);
			LogFunctionInformation(Strings.createBookingEndTimeFormatted() + bookingEndDateTime);

			string bookingId = Strings.empty();
			// The first template that yields a non-empty id wins, and the loop stops there.
			if (templateIds.Length > 0)
			{
				for (int templateIndex = 0; templateIndex < templateIds.Length; templateIndex++)
				{
					string templateId = templateIds[templateIndex];
					// Create booking in EMS Platform Services.
					bookingId = m_EmsPlatformServicesApi.CreateBooking(m_EverydayUserSessionKey, m_WebUserId, bookingStartDateTime, bookingEndDateTime, m_RoomId, groupId, Strings.paxCountWhenCreatingBooking(), eventTypeId, templateId);

					if (!string.IsNullOrEmpty(bookingId))
					{
						break;
					}

					// The message box appears only when the last template failed and its error
					// text, lowercased, contains the out-of-hours marker. Earlier failures just
					// move on to the next template.
					if (((string) m_EmsPlatformServicesApi.errorResponse.message).ToLower().Contains(Strings.outOfHours()) && templateIndex == templateIds.Length - 1)
					{
						MessageBox.Show(Localization.GetLocalizedString(Strings.failedToCreateBooking()), Localization.GetLocalizedString(Strings.informationBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}

				LogFunctionInformation(Strings.createBookingCheckBookingId() + bookingId);
			}
			else
			{
				MessageBox.Show(Localization.GetLocalizedString(Strings.noValidBookingTemplates()), Localization.GetLocalizedString(Strings.informationBoxTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return bookingId;
		}

		/// <summary>
		/// Checks in the given booking. Returns true only when the reply contains the success
		/// marker; a connection failure also returns false.
		/// </summary>
		internal bool CheckInExistingBookingForWebUserForRoomWithEmsPlatformServices(string bookingId)
		{
			LogFunctionInformation(Strings.checkInBooking());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return false;
			}

			bool result = false;

			if (m_EmsPlatformServicesApi.CheckInBooking(m_BaseConnectorClientSessionKey, bookingId).Contains(Strings.bookingOk()))
			{
				result = true;
			}
			else
			{
				result = false;
			}

			LogFunctionInformation(Strings.checkInBookingEnd() + result.ToString());
			return result;
		}

		/// <summary>
		/// Resolves the selected device's room, building and room id, and fills the room labels.
		/// m_RoomId is cleared first and set only at the end, so a missing device or any exception
		/// leaves it empty.
		/// </summary>
		internal void GetDeviceInformationAll()
		{
			LogFunctionInformation(Strings.updateDevices());
			try
			{
				if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
				{
					bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
				}

				if (!bEmsConnectionOk)
				{
					LogFunctionInformation(Strings.connectionIssue());
					return;
				}

				m_RoomId = Strings.empty();

				// With no explicit selection, the first device is used as long as at least one is
				// reported.
				if (nSelectedDeviceIndex == -1 && mainConfigureForm!.iNumberOfLorrenexDevices > 0)
				{
					nSelectedDeviceIndex = 0;
				}

				ulong usageId = mainConfigureForm!.blynclightController.GetDeviceUniqueId(nSelectedDeviceIndex);

				// A unique id of 0 is treated as "no device": the room labels are hidden and the
				// method returns with the room unmapped.
				if (usageId == 0)
				{
					mainConfigureForm.EmsRoomLabel.Visible = false;
					mainConfigureForm.EmsBuildingLabel.Visible = false;
					mainConfigureForm.EmsDeviceLabel2.Visible = false;

					mainConfigureForm.EmsConnectionText.Visible = true;

					LogFunctionInformation(Strings.noDeviceSelected());
					return;
				}

				mainConfigureForm.EmsRoomLabel.Visible = true;
				mainConfigureForm.EmsBuildingLabel.Visible = true;
				mainConfigureForm.EmsDeviceLabel2.Visible = true;

				mainConfigureForm.EmsRoomLabel.Text = Localization.GetLocalizedString(Strings.room()) + Strings.doublePoint();

				mainConfigureForm.EmsBuildingLabel.Text = Localization.GetLocalizedString(Strings.building()) + Strings.doublePoint();
				mainConfigureForm.EmsDeviceLabel2.Text = Localization.GetLocalizedString(Strings.device()) + Strings.doublePoint();
				mainConfigureForm.EmsConnectionText.Visible = false;

				// All three lookups key on the device id written as a decimal string.
				m_RoomName = m_EmsPlatformServicesApi.GetRoomNameByUdfLorrenexDeviceId(m_BaseConnectorClientSessionKey, Convert.ToString(usageId));

				LogFunctionInformation(Strings.deviceId() + usageId.ToString());
				LogFunctionInformation(Strings.roomName() + m_RoomName);
				string buildingName = m_EmsPlatformServicesApi.GetBuildingNameOfRoomByUdfLorrenexDeviceId(m_BaseConnectorClientSessionKey, Convert.ToString(usageId));

				LogFunctionInformation(Strings.buildingName() + buildingName);
				m_DeviceId = Convert.ToString(usageId);
				mainConfigureForm.EmsRoomLabel.Text = Localization.GetLocalizedString(Strings.room()) + Strings.doublePoint() + m_RoomName;

				mainConfigureForm.EmsBuildingLabel.Text = Localization.GetLocalizedString(Strings.building()) + Strings.doublePoint() + buildingName;
				mainConfigureForm.EmsDeviceLabel2.Text = Localization.GetLocalizedString(Strings.device()) + Strings.doublePoint() + usageId.ToString();
				m_RoomId = m_EmsPlatformServicesApi.GetRoomIdByUdfLorrenexDeviceId(m_BaseConnectorClientSessionKey, Convert.ToString(usageId));
				LogFunctionInformation(Strings.getRoomIdByUdfLorrenexDeviceId() + m_RoomId);
			}
			catch (Exception ex)
			{
				LogFunctionInformation(Strings.updateDevicesProblem() + ex.Message);
			}
			LogFunctionInformation(Strings.updateDevicesDone());
		}

		/// <summary>
		/// Shows the current or next booking for this user and room on the main label, and records
		/// its id in m_BookingId. With no room mapped or no result, the label reverts to the
		/// default text.
		/// </summary>
		internal void GetCurrentOrNextBookingForWebUserForRoom()
		{
			LogFunctionInformation(Strings.getBookingInformations());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{
				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				return;
			}

			EmsPlatformServices.BookingResult? bookingResult = null;
			if (!string.IsNullOrEmpty(m_RoomId))
			{
				bookingResult = m_EmsPlatformServicesApi.GetCurrentOrNextBookingForWebUserForRoom(m_BaseConnectorClientSessionKey, m_WebUserId, m_RoomId);
			}

			if (bookingResult != null)
			{
				LogFunctionInformation(Strings.roomStatus());
				// Only an occupied status rewrites the label; any other status leaves it as it was
				// but still updates m_BookingId.
				if (bookingResult.statusType.Equals(Strings.occupied()))
				{
					LogFunctionInformation(Strings.getBookingInformationOccupied());
					// A booking that starts and ends on the same date gets a compact from/until
					// layout with one date; otherwise each time is shown with its own date.
					if (bookingResult.reservationStartDate.Equals(bookingResult.reservationEndDate))
					{
						mainConfigureForm!.EmsRoomLabelText.Text = bookingResult.roomName + Strings.newLine1() + Localization.GetLocalizedString(Strings.from()) + Strings.newLine1() + bookingResult.reservationStartTime + Strings.newLine1() + Localization.GetLocalizedString(Strings.until()) + Strings.newLine1() + bookingResult.reservationEndTime + Strings.newLine3() + bookingResult.reservationStartDate;
					}
					else
					{
						mainConfigureForm!.EmsRoomLabelText.Text = bookingResult.roomName + Strings.newLine1() + Localization.GetLocalizedString(Strings.from()) + Strings.newLine1() + bookingResult.reservationStartTime + Strings.newLine1() + Localization.GetLocalizedString(Strings.on()) + Strings.newLine1() + bookingResult.reservationStartDate + Strings.newLine1() + Localization.GetLocalizedString(Strings.until()) + Strings.newLine1() + bookingResult.reservationEndTime + Strings.newLine1() + Localization.GetLocalizedString(Strings.on()) + Strings.newLine1() + bookingResult.reservationEndDate;
					}
				}
				if (string.IsNullOrEmpty(m_RoomId))
				{
					m_BookingId = Strings.empty();
				}
				else
				{
					m_BookingId = bookingResult.bookingId;
				}

			}
			else
			{
				mainConfigureForm!.EmsRoomLabelText.Text = Localization.GetLocalizedString(Strings.ems());
			}

			LogFunctionInformation(Strings.getBookingInformationsDone());
		}

		/// <summary>
		/// Asks the service whether the booking can be checked in now. Returns false without
		/// calling when the connection can't be confirmed.
		/// </summary>
		public bool CanBookingBeCheckedNow(string bookingId)
		{
			LogFunctionInformation(Strings.checkCanBookingBeCheckedIn());
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				return false;
			}

			bool result = m_EmsPlatformServicesApi.CanBookingBeCheckedIn(m_BaseConnectorClientSessionKey, bookingId);
			LogFunctionInformation(Strings.checkCanBookingBeCheckedInResult() + result.ToString());
			return result;
		}

		/// <summary>
		/// Device-in-use flow. It resolves the room, then either checks in to or offers the
		/// existing booking, or creates and checks in to a new one. If the connection is down, it
		/// sets the retry flag, shows the error label and stops. Any exception in the main body is
		/// logged and swallowed.
		/// </summary>
		internal void OnUsageIdChanges()
		{
			LogFunctionInformation(Strings.onUsageIdChanges());

			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				LogFunctionInformation(Strings.connectionIssue());
				bCreateOrCheckInBookingFunctionTobeRetried = true;
				mainConfigureForm!.ShowErrorLabelTimer();
				return;
			}

			bCreateOrCheckInBookingFunctionTobeRetried = false;

			try
			{
				if (nSelectedDeviceIndex == -1 && mainConfigureForm!.iNumberOfLorrenexDevices > 0)
				{
					nSelectedDeviceIndex = 0;
				}
				ulong usageId = mainConfigureForm!.blynclightController.GetDeviceUniqueId(nSelectedDeviceIndex);
				// The room id is resolved lazily here, so the flow still works if
				// GetDeviceInformationAll never ran or left it empty.
				if (string.IsNullOrEmpty(m_RoomId))
				{
					m_RoomId = m_EmsPlatformServicesApi.GetRoomIdByUdfLorrenexDeviceId(m_BaseConnectorClientSessionKey, Convert.ToString(usageId));
				}
				if (string.IsNullOrEmpty(m_RoomId))
				{
					LogFunctionInformation(Strings.getRoomIdByUdfLorrenexDeviceIdFailed());
					return;
				}

				// Cleared before the query, so if the call throws, no stale booking from an
				// earlier run remains.
				currentOrNextBookingResult = null;
				currentOrNextBookingResult = m_EmsPlatformServicesApi.GetCurrentOrNextBookingForWebUserForRoom(m_BaseConnectorClientSessionKey, m_WebUserId, m_RoomId);

				if (currentOrNextBookingResult != null)
				{
					// checkedIn arrives as text; bool.Parse accepts "True" or "False" in any case,
					// and any other value throws into the catch below.
					if (bool.Parse(currentOrNextBookingResult.checkedIn))
					{
						LogFunctionInformation(Strings.alreadyCheckedIn());
						return;
					}

					// Decision for an existing booking: if check-in is allowed and the form option
					// is on, show the form; if it is allowed and the option is off, check in
					// directly without reading the reply; if it is not allowed, show the form.
					bool bIsBookingCheckInAllowed = m_EmsPlatformServicesApi.CanBookingBeCheckedIn(m_BaseConnectorClientSessionKey, currentOrNextBookingResult.bookingId);

					string userName = m_EmsPlatformServicesApi.GetWebUserNameByEmail(m_BaseConnectorClientSessionKey, m_UserEmail);
					emsBookingFormUserName = userName;
					emsBookingFormCheckInDate = currentOrNextBookingResult.reservationStartDate;
					emsBookingFormCheckOutDate = currentOrNextBookingResult.reservationEndDate;
					// Check-in time is taken as now, not the reservation start.
					emsBookingFormCheckInTime = DateTime.Now.ToString();
					emsBookingFormCheckInDateTime = DateTime.Now.ToString();
					emsBookingFormCheckOutTime = currentOrNextBookingResult.reservationEndTime;
					emsBookingFormRoomName = currentOrNextBookingResult.roomName;

					if (bIsBookingCheckInAllowed && mainConfigureForm.CheckBoxDisplayBookingFormOnCheckIn.Checked)
					{
						LogFunctionInformation(Strings.bookingCanBeCheckedInAlreadyAllowedCreateBookingFormVisibleFunction());
						ShowCreateBookingFormVisible();
					}
					else if (bIsBookingCheckInAllowed && !mainConfigureForm.CheckBoxDisplayBookingFormOnCheckIn.Checked)
					{
						LogFunctionInformation(Strings.bookingIsAlreadyAllowedCheckInBooking());
						m_EmsPlatformServicesApi.CheckInBooking(m_BaseConnectorClientSessionKey, currentOrNextBookingResult.bookingId);
					}
					else if (!bIsBookingCheckInAllowed)
					{
						LogFunctionInformation(Strings.bookingCanNotBeCheckedInAllowedCreateBookingFormVisibleFunction());
						ShowCreateBookingFormVisible();
					}
				}
				else
				{
					DateTime bookingStartDateTime = DateTime.Now;

					// No booking exists, so a new one runs from now for the configured number of
					// hours, with the end rounded up to the next half or full hour.
					int getTimeFromEmsSettings = TalveVo.Properties.EmsSettings.Default.DefaultBookingHours;

					DateTime bookingEndDateTime = bookingStartDateTime.AddHours(getTimeFromEmsSettings);

					int iMinutes = bookingEndDateTime.Minute;

					int newMinutes = 0;

					// For example, 10:10 plus 1h gives 11:10, which is 20 minutes short of :30, so
					// the end becomes 11:30. 11:45 gives +15, ending at 12:00. 11:00 gives +30,
					// ending at 11:30. Exactly :30 is left unchanged, and seconds are kept.
					if (iMinutes < 30)
					{
						newMinutes = 30 - iMinutes;
					}
					else if (iMinutes > 30 && iMinutes < 60)
					{
						newMinutes = 60 - iMinutes;
					}

					if (newMinutes > 0)
					{
						bookingEndDateTime = bookingEndDateTime.AddMinutes(newMinutes);
					}

					// Conflict check strings use the invariant culture, so the format does not
					// depend on the machine's locale.
					ConflictingBookings conflictingBookings = CheckForConflictingBookings(bookingStartDateTime.ToString(Strings.dateTimeString(), System.Globalization.CultureInfo.InvariantCulture), bookingEndDateTime.ToString(Strings.dateTimeString(), System.Globalization.CultureInfo.InvariantCulture));

					string userName = m_EmsPlatformServicesApi.GetWebUserNameByEmail(m_BaseConnectorClientSessionKey, m_UserEmail);
					emsBookingFormUserName = userName;
					emsBookingFormCheckInDate = bookingStartDateTime.ToLongDateString();
					emsBookingFormCheckOutDate = bookingEndDateTime.ToLongDateString();
					emsBookingFormCheckInTime = bookingStartDateTime.ToString(Strings.dateTimeString(), System.Globalization.CultureInfo.InvariantCulture);
					emsBookingFormCheckInDateTime = emsBookingFormCheckInTime;
					emsBookingFormCheckOutTime = bookingEndDateTime.ToString(Strings.hourMinuteString());
					emsBookingFormRoomName = m_RoomName;

					// A conflict with another user always shows the form. Otherwise the form
					// option decides between showing the form and booking silently.
					if (conflictingBookings.conflictingBookingsForOtherUser != null && conflictingBookings.conflictingBookingsForOtherUser.Length > 0)
					{
						LogFunctionInformation(Strings.createBookingCheckConflictingBookingChooseShowTheBookingForm());
						ShowCreateBookingFormVisible();
					}
					else if (mainConfigureForm.CheckBoxDisplayBookingFormOnCheckIn.Checked)
					{
						LogFunctionInformation(Strings.createBookingCheckDisplayCreateBookingFormVisible());
						ShowCreateBookingFormVisible();
					}
					else if (!mainConfigureForm.CheckBoxDisplayBookingFormOnCheckIn.Checked)
					{
						LogFunctionInformation(Strings.createBookingCheckCreate15MinuteBookingAddedIfSmaller15MinutesRemaining());
						LogFunctionInformation(Strings.createBookingCheckNoCurrentBooking());
						// The new id, possibly empty, replaces m_BookingId; check-in is attempted
						// only when it is non-empty.
						m_BookingId = CreateBookingWithEmsPlatformServices(bookingStartDateTime, bookingEndDateTime);

						if (!string.IsNullOrEmpty(m_BookingId))
						{

							LogFunctionInformation(Strings.createBookingCheckCheckInBookingWithId() + m_BookingId);

							LogFunctionInformation(Strings.createBookingCheckCheckInCreatedBooking());

							bool bCreateBookingCheckInSuccessful = CheckInExistingBookingForWebUserForRoomWithEmsPlatformServices(m_BookingId);
							LogFunctionInformation(Strings.createBookingCheckCheckInCreatedBookingIsSuccessful() + bCreateBookingCheckInSuccessful.ToString());

							if (bCreateBookingCheckInSuccessful)
							{
								string webPageData = Localization.GetLocalizedString(Strings.sent()) + Strings.newLine1() + m_RoomName + Strings.newLine1() + Localization.GetLocalizedString(Strings.inUse()) + Strings.newLine1() + bookingStartDateTime.ToString(Strings.hourMinuteString());
								// The user is notified only when check-in succeeds; the booking
								// display is refreshed in either case.
								NotifyUser(webPageData);
							}

							GetCurrentOrNextBookingForWebUserForRoom();
						}
					}
				}
			}
			catch (Exception ex)
			{
				LogFunctionInformation(Strings.createBookingException() + ex.Message);
			}

			LogFunctionInformation(Strings.onUsageIdChangesDone());
		}

		/// <summary>
		/// Device-released flow. When the end-on-disconnect option is on, it ends the booking
		/// stored in m_BookingId; the argument only decides whether the room display is refreshed
		/// afterwards. A connection failure sets the retry flag and shows the error label instead.
		/// </summary>
		internal void OnUsageIdBookingIdChanges(string booking)
		{
			LogFunctionInformation(Strings.endBooking());
			try
			{
				if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
				{

					bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
				}

				if (!bEmsConnectionOk)
				{
					LogFunctionInformation(Strings.connectionIssue());
					bFinishOrCheckOutBookingFunctionToBeRetried = true;
					mainConfigureForm!.ShowErrorLabelTimer();
					return;
				}

				bFinishOrCheckOutBookingFunctionToBeRetried = false;

				if (mainConfigureForm!.CheckBoxEndBookingOnDeviceDisconnect.Checked)
				{
					// Unlike check-in, success here needs the reply to equal the marker exactly.
					if (m_EmsPlatformServicesApi.EndNowBooking(m_BaseConnectorClientSessionKey, m_BookingId) == Strings.bookingOk())
					{
						LogFunctionInformation(Strings.bookingOk());
						string webPageData = Localization.GetLocalizedString(Strings.sent()) + Strings.newLine1() + m_RoomName + Strings.newLine1() + Localization.GetLocalizedString(Strings.inUse()) + Strings.newLine1() + DateTime.Now.ToString(Strings.hourMinuteString());
						NotifyUser(webPageData);
					}



					// After refreshing the device and booking, the main label is reset to the
					// default text, overriding whatever the refresh wrote.
					if (booking == Strings.occupied())
					{
						GetDeviceInformationAll();
						GetCurrentOrNextBookingForWebUserForRoom();
						mainConfigureForm.EmsRoomLabelText.Text = Localization.GetLocalizedString(Strings.ems());
					}

				}

			}
			catch (Exception ex)
			{
				LogFunctionInformation(Strings.endBookingException() + ex.Message);
			}
			LogFunctionInformation(Strings.endBookingDone());
		}

		/// <summary>
		/// Reports a completed action on the status text and as a tray balloon; nothing is shown
		/// when the connection can't be confirmed.
		/// </summary>
		internal void NotifyUser(string webPageData)
		{
			if (!m_EmsPlatformServicesApi.CheckEmsPlatformServicesStatus())
			{

				bEmsConnectionOk = mainConfigureForm!.connectionsForm.ConnectToEmsPlatformServices();
			}

			if (!bEmsConnectionOk)
			{
				return;
			}

			mainConfigureForm!.StatusText.Text = Localization.GetLocalizedString(Strings.lastEmsCall()) + Strings.doublePoint() + webPageData;
			mainConfigureForm.notifyIcon.BalloonTipText = webPageData;
			// The 5000 ms timeout is passed to the tray balloon; the tip text is cleared right
			// after the balloon is shown.
			mainConfigureForm.notifyIcon.ShowBalloonTip(5000);
			mainConfigureForm.notifyIcon.BalloonTipText = Strings.empty();
		}

		/// <summary>
		/// The form is shown via a short-lived thread that only queues work onto the main form's UI
		/// thread. That way the form is created and shown on the UI thread whichever thread called
		/// this.
		/// </summary>
		private void ShowCreateBookingFormVisible()
		{
			new Thread(ShowCreateBookingFormVisibleSystemThread)
			{
				Priority = ThreadPriority.Normal
			}.Start();
		}

		private void ShowCreateBookingFormVisibleSystemThread()
		{
			mainConfigureForm!.BeginInvoke(new Action(ShowCreateBookingFormVisibleControlThread));
		}

		/// <summary>
		/// Runs on the UI thread. It recreates the booking form if the user closed it, shows it
		/// centered and topmost, then refreshes it from the snapshot fields. Exceptions are
		/// swallowed.
		/// </summary>
		private void ShowCreateBookingFormVisibleControlThread()
		{
			try
			{
				// A closed form is disposed and can't be shown again, so a new one is built and
				// given the back-reference.
				if (emsBookingForm.IsDisposed)
				{
					emsBookingForm = new EmsBookingForm();
					emsBookingForm.mainConfigureForm = mainConfigureForm;
					emsBookingForm.Show();
					emsBookingForm.StartPosition = FormStartPosition.Manual;

					Rectangle desktopScreen = Screen.PrimaryScreen.WorkingArea;

					// Centered on the primary screen's working area. For example, 1920×1040 with a
					// 400×300 form gives (760, 370).
					emsBookingForm.Location = new Point((desktopScreen.Width - emsBookingForm.Width) / 2, (desktopScreen.Height - emsBookingForm.Height) / 2);

					emsBookingForm.BringToFront();
					// TopMost keeps the form above other windows until it is closed.
					emsBookingForm.TopMost = true;
				}
				else
				{
					if (emsBookingForm == null)
					{
						emsBookingForm = new EmsBookingForm();
						emsBookingForm.mainConfigureForm = mainConfigureForm;
					}

					emsBookingForm.Show();
					emsBookingForm.StartPosition = FormStartPosition.Manual;

					Rectangle desktopScreen = Screen.PrimaryScreen.WorkingArea;

					emsBookingForm.Location = new Point((desktopScreen.Width - emsBookingForm.Width) / 2, (desktopScreen.Height - emsBookingForm.Height) / 2);

					emsBookingForm.BringToFront();
					emsBookingForm.TopMost = true;
				}
				emsBookingForm.UpdateUi();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Hides the booking form without disposing it, so the next show reuses the same instance.
		/// </summary>
		private void HideCreateBookingFormVisible()
		{
			emsBookingForm.Hide();
		}
	}
}
