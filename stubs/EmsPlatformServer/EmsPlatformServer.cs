// Stands in for the EMS platform server (its REST API, version 1) that 003_EmsPlatformServicesApi calls:
// client and web-user sign-in, rooms found by their "Lorrenex ID" field, web users, bookings,
// statuses, groups, event types and web templates. It answers from its own in-memory state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EmsPlatformServer
{
    public class WebUser
    {
        public int Id;
        public string UserName;
        public string EmailAddress;
        public string Password;
    }

    public class Room
    {
        public int Id;
        public string Description;
        public string BuildingDescription;
        public string LorrenexId;
    }

    public class Status
    {
        public int Id;
        public string Description;
        public string StatusType;
    }

    public class Booking
    {
        public int Id;
        public int ReservationId;
        public int WebUserId;
        public int RoomId;
        public string EventName;
        public DateTime Start;
        public DateTime End;
        public int StatusId;
        public bool CheckedIn;
    }

    public class EmsPlatformServer : IDisposable
    {
        public const string ApiPath = "/api/v1";

        public readonly string ClientId;
        public readonly string ClientSecret;
        public readonly List<WebUser> WebUsers = new List<WebUser>();
        public readonly List<Room> Rooms = new List<Room>();
        public readonly List<Status> Statuses = new List<Status>();
        public readonly List<Booking> Bookings = new List<Booking>();
        public readonly Dictionary<int, string> EventTypes = new Dictionary<int, string>();
        public readonly Dictionary<int, string> WebTemplates = new Dictionary<int, string>();

        // token -> web user id; 0 marks a client token
        private readonly Dictionary<string, int> tokens = new Dictionary<string, int>();
        private readonly object stateLock = new object();
        private readonly HttpListener listener = new HttpListener();
        private readonly string rootUrl;
        private Thread thread;
        private int nextId = 100;

        /// <param name="rootUrl">where the server listens, e.g. http://localhost:8087/</param>
        public EmsPlatformServer(string rootUrl, string clientId = "talvevo-client", string clientSecret = "talvevo-secret")
        {
            this.rootUrl = rootUrl.EndsWith("/") ? rootUrl : rootUrl + "/";
            ClientId = clientId;
            ClientSecret = clientSecret;
            WebUsers.Add(new WebUser { Id = 1, UserName = "Anna Berg", EmailAddress = "anna.berg@example.com", Password = "anna-pw" });
            WebUsers.Add(new WebUser { Id = 2, UserName = "Erik Lind", EmailAddress = "erik.lind@example.com", Password = "erik-pw" });
            Rooms.Add(new Room { Id = 10, Description = "Room 101", BuildingDescription = "Main Building", LorrenexId = "1001" });
            Rooms.Add(new Room { Id = 11, Description = "Room 102", BuildingDescription = "Main Building", LorrenexId = "1002" });
            Statuses.Add(new Status { Id = 1, Description = "Confirmed", StatusType = "BookedSpace" });
            Statuses.Add(new Status { Id = 2, Description = "Cancelled", StatusType = "Cancel" });
            EventTypes.Add(1, "Meeting");
            EventTypes.Add(2, "Desk Booking");
            WebTemplates.Add(1, "Room Booking");
        }

        /// <summary>The URL the library is given as EmsPlatformServicesUrl.</summary>
        public string ApiUrl { get { return rootUrl.TrimEnd('/') + ApiPath; } }

        public void Start()
        {
            listener.Prefixes.Add(rootUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            try { listener.Close(); } catch (Exception) { }
        }

        /// <summary>Adds a booking to the server's state (as another EMS client would) and returns it.</summary>
        public Booking AddBooking(int webUserId, int roomId, DateTime startUtc, DateTime endUtc, string eventName = "Meeting")
        {
            lock (stateLock)
            {
                int id = ++nextId;
                var booking = new Booking { Id = id, ReservationId = id, WebUserId = webUserId, RoomId = roomId, EventName = eventName, Start = startUtc, End = endUtc, StatusId = StatusOf("BookedSpace").Id };
                Bookings.Add(booking);
                return booking;
            }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { Reply(context, 500, new JObject { ["message"] = e.Message }); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8)) { body = reader.ReadToEnd(); }
            Func<string, string> query = name => request.QueryString[name];
            lock (stateLock)
            {
                if (path == "" || path == ApiPath)
                {
                    Reply(context, 200, new JObject { ["name"] = "EMS Platform stand-in", ["apiVersion"] = "v1" });
                    return;
                }
                if (!path.StartsWith(ApiPath + "/"))
                {
                    Reply(context, 404, new JObject { ["message"] = "Not found" });
                    return;
                }
                string[] parts = path.Substring(ApiPath.Length + 1).Split('/');
                string method = request.HttpMethod;
                JObject input = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);

                if (method == "POST" && parts[0] == "clientauthentication")
                {
                    if ((string)input["clientId"] != ClientId || (string)input["secret"] != ClientSecret)
                    {
                        Reply(context, 401, new JObject { ["errorCode"] = "InvalidClient", ["message"] = "Invalid client id or secret" });
                        return;
                    }
                    string clientToken = NewToken(0);
                    Reply(context, 200, new JObject { ["clientToken"] = clientToken, ["accountCreationAllowed"] = false, ["twoFactorRequired"] = false, ["userAuthenticationMethod"] = "Password" });
                    return;
                }

                int tokenUser;
                string token = request.Headers["x-ems-api-token"];
                if (token == null || !tokens.TryGetValue(token, out tokenUser))
                {
                    Reply(context, 403, new JObject { ["errorCode"] = "InvalidToken", ["message"] = "The token is missing or not valid" });
                    return;
                }

                if (method == "POST" && parts[0] == "authentication")
                {
                    string userName = (string)input["username"] ?? "";
                    WebUser user = WebUsers.FirstOrDefault(u => (string.Equals(u.EmailAddress, userName, StringComparison.OrdinalIgnoreCase) || string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase)) && u.Password == (string)input["password"]);
                    if (tokenUser != 0 || user == null)
                    {
                        Reply(context, 401, new JObject { ["errorCode"] = "InvalidCredentials", ["message"] = "Invalid username or password" });
                        return;
                    }
                    Reply(context, 200, new JObject { ["webToken"] = NewToken(user.Id) });
                    return;
                }

                if (method == "GET" && parts[0] == "rooms" && parts.Length == 1)
                {
                    IEnumerable<Room> rooms = Rooms;
                    string udf = query("udf");
                    if (udf != null)
                    {
                        int colon = udf.IndexOf(':');
                        string field = colon < 0 ? udf : udf.Substring(0, colon);
                        string value = colon < 0 ? "" : udf.Substring(colon + 1);
                        rooms = field == "Lorrenex ID" ? rooms.Where(r => r.LorrenexId == value) : Enumerable.Empty<Room>();
                    }
                    Reply(context, 200, List(rooms.Select(RoomJson)));
                    return;
                }
                if (method == "GET" && parts[0] == "rooms" && parts.Length == 2)
                {
                    Room room = Rooms.FirstOrDefault(r => r.Id.ToString() == parts[1]);
                    if (room == null) { Reply(context, 404, new JObject { ["message"] = "Room not found" }); return; }
                    Reply(context, 200, RoomJson(room));
                    return;
                }

                if (method == "POST" && parts[0] == "webusers" && parts.Length == 3 && parts[1] == "actions" && parts[2] == "search")
                {
                    string text = ((string)input["searchText"] ?? "").ToLowerInvariant();
                    var found = WebUsers.Where(u => u.EmailAddress.ToLowerInvariant().Contains(text) || u.UserName.ToLowerInvariant().Contains(text));
                    Reply(context, 200, List(found.Select(u => new JObject { ["id"] = u.Id, ["userName"] = u.UserName, ["emailAddress"] = u.EmailAddress })));
                    return;
                }

                if (parts[0] == "bookings")
                {
                    AnswerBookings(context, method, parts, input, query, tokenUser);
                    return;
                }

                if (method == "POST" && parts[0] == "reservations" && parts.Length == 3 && parts[1] == "actions" && parts[2] == "create")
                {
                    CreateReservation(context, input, tokenUser);
                    return;
                }

                if (method == "GET" && parts[0] == "statuses")
                {
                    Reply(context, 200, List(Statuses.Select(s => new JObject { ["id"] = s.Id, ["description"] = s.Description, ["statusType"] = s.StatusType })));
                    return;
                }
                if (method == "GET" && (parts[0] == "groups" || (parts[0] == "myuser" && parts.Length == 2 && parts[1] == "groups")))
                {
                    // each web user books for a group of their own, with the user's id
                    string webUserId = parts[0] == "groups" ? query("webUserId") : tokenUser.ToString();
                    var users = WebUsers.Where(u => u.Id.ToString() == webUserId);
                    Reply(context, 200, List(users.Select(u => new JObject { ["id"] = u.Id, ["name"] = u.UserName })));
                    return;
                }
                if (method == "GET" && parts[0] == "eventtypes")
                {
                    Reply(context, 200, List(EventTypes.Select(e => new JObject { ["id"] = e.Key, ["description"] = e.Value })));
                    return;
                }
                if (method == "GET" && parts[0] == "webtemplates" && parts.Length == 1)
                {
                    bool known = WebUsers.Any(u => u.Id.ToString() == query("webUserId"));
                    var templates = known ? WebTemplates : new Dictionary<int, string>();
                    Reply(context, 200, List(templates.Select(t => new JObject { ["id"] = t.Key, ["description"] = t.Value })));
                    return;
                }
                if (method == "GET" && parts[0] == "webtemplates" && parts.Length == 2)
                {
                    var template = WebTemplates.Where(t => t.Key.ToString() == parts[1]).Select(t => new JObject { ["id"] = t.Key, ["description"] = t.Value }).FirstOrDefault();
                    if (template == null) { Reply(context, 404, new JObject { ["message"] = "Web template not found" }); return; }
                    Reply(context, 200, template);
                    return;
                }

                Reply(context, 404, new JObject { ["message"] = "Not found" });
            }
        }

        private void AnswerBookings(HttpListenerContext context, string method, string[] parts, JObject input, Func<string, string> query, int tokenUser)
        {
            if (method == "GET" && parts.Length == 1)
            {
                IEnumerable<Booking> found = Bookings.Where(b => StatusById(b.StatusId).StatusType != "Cancel");
                if (query("roomId") != null) found = found.Where(b => b.RoomId.ToString() == query("roomId"));
                if (query("userBookingsOnly") == "true")
                {
                    string webUserId = query("webUserId") ?? tokenUser.ToString();
                    found = found.Where(b => b.WebUserId.ToString() == webUserId);
                }
                // a booking is listed when it is still running at the window's start or starts in it
                DateTime min, max;
                if (ParseTime(query("minReserveStartTime"), out min)) found = found.Where(b => b.End > min);
                if (ParseTime(query("maxReserveStartTime"), out max)) found = found.Where(b => b.Start <= max);
                Reply(context, 200, List(found.OrderBy(b => b.Start).Select(BookingJson)));
                return;
            }

            Booking booking = parts.Length >= 2 ? Bookings.FirstOrDefault(b => b.Id.ToString() == parts[1]) : null;
            if (booking == null)
            {
                Reply(context, 404, new JObject { ["message"] = "Booking not found" });
                return;
            }
            bool cancelled = StatusById(booking.StatusId).StatusType == "Cancel";

            if (method == "GET" && parts.Length == 2)
            {
                Reply(context, 200, BookingJson(booking));
            }
            else if (method == "PATCH" && parts.Length == 2)
            {
                DateTime start, end;
                if (!ParseTime((string)input["reservedStartTime"], out start) || !ParseTime((string)input["reservedEndTime"], out end) || end <= start)
                {
                    Reply(context, 400, new JObject { ["message"] = "The reserved start and end times are not valid" });
                }
                else if (cancelled || Clashes(booking.RoomId, start, end, booking.Id))
                {
                    Reply(context, 400, new JObject { ["message"] = "The room is not available at the requested time" });
                }
                else
                {
                    booking.Start = start;
                    booking.End = end;
                    Reply(context, 200, new JObject { ["message"] = "OK" });
                }
            }
            else if (method == "POST" && parts.Length == 3 && parts[2] == "checkin")
            {
                if (!CanCheckIn(booking)) { Reply(context, 400, new JObject { ["message"] = "The booking cannot be checked in" }); return; }
                booking.CheckedIn = true;
                Reply(context, 200, new JObject { ["message"] = "OK" });
            }
            else if (method == "POST" && parts.Length == 3 && parts[2] == "endnow")
            {
                if (!CanEndNow(booking)) { Reply(context, 400, new JObject { ["message"] = "The booking cannot be ended now" }); return; }
                booking.End = DateTime.UtcNow;
                Reply(context, 200, new JObject { ["message"] = "OK" });
            }
            else if (method == "POST" && parts.Length == 3 && parts[2] == "cancel")
            {
                Status status = Statuses.FirstOrDefault(s => s.Id.ToString() == query("cancelStatusId") && s.StatusType == "Cancel");
                if (status == null || cancelled || booking.CheckedIn)
                {
                    Reply(context, 400, new JObject { ["message"] = "The booking cannot be cancelled with this status" });
                    return;
                }
                booking.StatusId = status.Id;
                Reply(context, 200, BookingJson(booking));
            }
            else
            {
                Reply(context, 404, new JObject { ["message"] = "Not found" });
            }
        }

        private void CreateReservation(HttpListenerContext context, JObject input, int tokenUser)
        {
            JToken slot = input["bookings"] is JArray slots && slots.Count > 0 ? slots[0] : null;
            DateTime start = DateTime.MinValue, end = DateTime.MinValue;
            string fault = null;
            if (tokenUser == 0) fault = "A web user token is needed to create a reservation";
            else if (slot == null || !ParseTime((string)slot["startTime"], out start) || !ParseTime((string)slot["endTime"], out end) || end <= start) fault = "The booking start and end times are not valid";
            else if (!Rooms.Any(r => r.Id == (int)slot["roomId"])) fault = "Room not found";
            else if (!EventTypes.ContainsKey((int)input["eventTypeId"])) fault = "Event type not found";
            else if ((int)input["groupId"] != tokenUser) fault = "The group is not available to this web user";
            else if (!WebTemplates.ContainsKey((int)input["processTemplateId"])) fault = "Web template not found";
            else if (!Statuses.Any(s => s.Id == (int)input["statusId"] && s.StatusType == "BookedSpace")) fault = "Status not valid for a new booking";
            else if (Clashes((int)slot["roomId"], start, end, 0)) fault = "The room is not available at the requested time";
            if (fault != null)
            {
                Reply(context, 400, new JObject { ["message"] = fault });
                return;
            }
            Booking booking = AddBooking(tokenUser, (int)slot["roomId"], start, end, (string)input["eventName"]);
            booking.StatusId = (int)input["statusId"];
            Reply(context, 201, BookingJson(booking));
        }

        private bool Clashes(int roomId, DateTime start, DateTime end, int exceptId)
        {
            return Bookings.Any(b => b.Id != exceptId && b.RoomId == roomId && StatusById(b.StatusId).StatusType != "Cancel" && b.Start < end && start < b.End);
        }

        private bool CanCheckIn(Booking b)
        {
            return !b.CheckedIn && StatusById(b.StatusId).StatusType != "Cancel" && b.End > DateTime.UtcNow;
        }

        private bool CanEndNow(Booking b)
        {
            DateTime now = DateTime.UtcNow;
            return b.CheckedIn && b.Start <= now && b.End > now;
        }

        private string NewToken(int webUserId)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = webUserId;
            return token;
        }

        private Status StatusOf(string statusType) { return Statuses.First(s => s.StatusType == statusType); }

        private Status StatusById(int id) { return Statuses.First(s => s.Id == id); }

        private static bool ParseTime(string text, out DateTime utc)
        {
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out utc);
        }

        private static string TimeText(DateTime utc) { return utc.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture); }

        private JObject RoomJson(Room r)
        {
            return new JObject
            {
                ["id"] = r.Id,
                ["description"] = r.Description,
                ["building"] = new JObject { ["description"] = r.BuildingDescription },
                ["userDefinedFields"] = new JArray(new JObject { ["name"] = "Lorrenex ID", ["value"] = r.LorrenexId })
            };
        }

        private JObject BookingJson(Booking b)
        {
            Status status = StatusById(b.StatusId);
            Room room = Rooms.First(r => r.Id == b.RoomId);
            bool cancelled = status.StatusType == "Cancel";
            return new JObject
            {
                ["id"] = b.Id,
                ["eventName"] = b.EventName,
                ["reserveStartTime"] = TimeText(b.Start),
                ["reserveEndTime"] = TimeText(b.End),
                ["status"] = new JObject { ["id"] = status.Id, ["description"] = status.Description, ["statusType"] = status.StatusType },
                ["room"] = new JObject { ["id"] = room.Id, ["description"] = room.Description },
                ["reservation"] = new JObject { ["id"] = b.ReservationId, ["webUserId"] = b.WebUserId },
                ["canCancel"] = !cancelled && !b.CheckedIn,
                ["canCheckIn"] = CanCheckIn(b),
                ["canEndNow"] = CanEndNow(b),
                ["checkedIn"] = b.CheckedIn,
                ["canEdit"] = !cancelled && b.End > DateTime.UtcNow
            };
        }

        private static JObject List(IEnumerable<JObject> items)
        {
            var results = new JArray(items);
            // Every match comes back on page 1 in this stub, whatever paging the request asks for,
            // unlike the EMS API, which splits long results into pages.
            return new JObject { ["page"] = 1, ["pageCount"] = 1, ["pageSize"] = results.Count, ["resultsCount"] = results.Count, ["results"] = results };
        }

        private static void Reply(HttpListenerContext context, int statusCode, JObject json)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            context.Response.StatusCode = statusCode;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
