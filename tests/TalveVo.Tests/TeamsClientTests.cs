using System.Collections.Generic;
using Microsoft.Office.Uc;
using TeamsClientLib;
using Xunit;

namespace TalveVo.Tests
{
    /// <summary>
    /// 005_TeamsClientLib against the Teams client stand-in (stubs/Microsoft.Office.Uc, UcClient), given to
    /// TeamsClient through its Client setting. The texts the library maps to are hidden in its StringTable,
    /// so they are compared with one another, never with plain text, and not printed.
    /// </summary>
    public class TeamsClientTests
    {
        private readonly UcClient client = new UcClient("Pat Example");
        private readonly TeamsClient teams;
        private readonly List<PresenceStatus> events = new List<PresenceStatus>();

        public TeamsClientTests()
        {
            teams = new TeamsClient { Client = client };
            teams.OnPresenceChange += (sender, e) => events.Add(e.presenceStatus);
            Assert.True(teams.ConnectToTeamsClient());
        }

        private string AvailabilityText(ContactAvailability availability)
        {
            client.SetPresence((int)availability, "activity " + availability, "");
            return events[events.Count - 1].presenceAvailability;
        }

        [Fact]
        public void RaisesPresenceChangeWhenTheClientsPresenceChanges()
        {
            Assert.Equal("Pat Example", teams.userDisplayName);

            client.SetPresence((int)ContactAvailability.Busy, "In a call", "");

            PresenceStatus changed = Assert.Single(events);
            Assert.Equal("In a call", changed.presenceActivity);
            Assert.False(string.IsNullOrEmpty(changed.presenceAvailability));
            // Polling maps the same way and raises no event.
            PresenceStatus polled = teams.GetCurrentPresenceStatus();
            Assert.Equal((int)ContactAvailability.Busy, polled.nPresenceAvailability);
            Assert.True(polled.presenceAvailability == changed.presenceAvailability, "poll and event differ");
            Assert.Single(events);
        }

        // Free/FreeIdle, Away/TemporarilyAway, Busy/BusyIdle and Invalid/None/Offline each share one
        // text; DoNotDisturb has its own; the five texts differ.
        [Theory]
        [InlineData(ContactAvailability.Free, ContactAvailability.FreeIdle, true)]
        [InlineData(ContactAvailability.Away, ContactAvailability.TemporarilyAway, true)]
        [InlineData(ContactAvailability.Busy, ContactAvailability.BusyIdle, true)]
        [InlineData(ContactAvailability.Offline, ContactAvailability.None, true)]
        [InlineData(ContactAvailability.Offline, ContactAvailability.Invalid, true)]
        [InlineData(ContactAvailability.Free, ContactAvailability.Away, false)]
        [InlineData(ContactAvailability.Away, ContactAvailability.Busy, false)]
        [InlineData(ContactAvailability.Busy, ContactAvailability.DoNotDisturb, false)]
        [InlineData(ContactAvailability.DoNotDisturb, ContactAvailability.Offline, false)]
        [InlineData(ContactAvailability.Offline, ContactAvailability.Free, false)]
        [InlineData(ContactAvailability.Away, ContactAvailability.DoNotDisturb, false)]
        public void AvailabilitiesMapToTheirGroupsText(ContactAvailability first, ContactAvailability second, bool sameText)
        {
            string firstText = AvailabilityText(first);
            string secondText = AvailabilityText(second);

            Assert.False(string.IsNullOrEmpty(firstText) || string.IsNullOrEmpty(secondText), "no text");
            Assert.True(sameText == (firstText == secondText), first + " and " + second + (sameText ? " differ" : " share a text"));
        }

        // An empty activity is reported as the offline text.
        [Fact]
        public void EmptyActivityIsReportedOffline()
        {
            string offline = AvailabilityText(ContactAvailability.Offline);

            client.SetPresence((int)ContactAvailability.Free, "", "");

            Assert.True(events[events.Count - 1].presenceActivity == offline, "activity is not the offline text");
        }
    }
}
