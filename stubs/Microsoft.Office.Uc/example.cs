// README example of TeamsClientLib, run against the stand-in client (UcClient.cs) by Mono's csharp:
//   csharp -r:../../005_TeamsClientLib/bin/Debug/net48/TeamsClientLib.dll -r:../../005_TeamsClientLib/bin/Debug/net48/Microsoft.Office.Uc.dll example.cs
using Microsoft.Office.Uc;
using TeamsClientLib;

var client = new UcClient("Pat Example");
var teams = new TeamsClient { Client = client };
teams.OnPresenceChange += (sender, e) => Console.WriteLine("event: " + e.presenceStatus.presenceAvailability + " / " + e.presenceStatus.presenceActivity);
Console.WriteLine("ConnectToTeamsClient: " + teams.ConnectToTeamsClient() + ", user " + teams.userDisplayName);

client.SetPresence((int)ContactAvailability.Busy, "In a call", "");
var status = teams.GetCurrentPresenceStatus();
Console.WriteLine("GetCurrentPresenceStatus: " + status.nPresenceAvailability + " " + status.presenceAvailability + " / " + status.presenceActivity);
teams.Cleanup();
