using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using CommunicatorLib;
using Xunit;

namespace TalveVo.Tests
{
    /// <summary>
    /// 001_CommunicatorLib against the local UC client stand-in (stubs/LocalUcClient), started in-process on
    /// a free port for each test and reached through CommunicatorClient.communicatorClientUrl.
    /// </summary>
    public class CommunicatorClientTests : IDisposable
    {
        private readonly string url = "http://localhost:" + FreePort();
        private readonly LocalUcClient.LocalUcClient host;
        private readonly CommunicatorClient communicator;
        private readonly BlockingCollection<CommunicatorClient.PresenceCallStatus> events = new BlockingCollection<CommunicatorClient.PresenceCallStatus>();

        public CommunicatorClientTests()
        {
            host = new LocalUcClient.LocalUcClient(url);
            host.Start();
            communicator = new CommunicatorClient { communicatorClientUrl = url };
            communicator.OnPresenceCallStatusChange += (sender, e) => events.Add(e.presenceCallStatus);
        }

        public void Dispose()
        {
            communicator.Disconnect();
            host.Stop();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private (string presence, string call) NextEvent()
        {
            CommunicatorClient.PresenceCallStatus status;
            Assert.True(events.TryTake(out status, 5000), "no OnPresenceCallStatusChange");
            return (status.presenceStatus, status.callStatus);
        }

        [Fact]
        public void ConnectsRegistersAndRaisesPresenceChanges()
        {
            Assert.True(communicator.Connect());
            Assert.True(communicator.bConnectionActive);
            // Connect asks for the user's presence; the client answers on the channel.
            Assert.Equal(("available", "idle"), NextEvent());

            host.SetPresence("Busy");

            Assert.Equal(("busy", "idle"), NextEvent());
        }

        // A call's state gives the call status; signing out resets presence and call together.
        [Theory]
        [InlineData("incoming", "ringing", "available", "incomingcall")]
        [InlineData("incoming", "open", "available", "oncall")]
        [InlineData("outgoing", "ringing", "available", "oncall")]
        [InlineData("incoming", "closed", "available", "idle")]
        [InlineData(null, "signout", "offline", "idle")]
        public void CallStatesAndSignOutGiveTheCallStatus(string direction, string state, string presence, string call)
        {
            Assert.True(communicator.Connect());
            NextEvent();

            if (direction == null) host.SignOut();
            else host.SetCallState(direction, state);

            Assert.Equal((presence, call), NextEvent());
        }

        // A second Connect while the channel is open is refused as "already connected" and still counts
        // as connected, on the same session.
        [Fact]
        public void ConnectWhileConnectedKeepsTheSession()
        {
            Assert.True(communicator.Connect());
            NextEvent();

            Assert.True(communicator.Connect());
            Assert.Equal((HttpStatusCode.Conflict, "Already connected"), (communicator.responseStatusCode, communicator.responseDescription));
            Assert.Equal(("available", "idle"), NextEvent());
        }

        // A second Connect without Disconnect raises each later change once.
        [Fact]
        public void SecondConnectRaisesEachChangeOnce()
        {
            Assert.True(communicator.Connect());
            NextEvent();
            Assert.True(communicator.Connect());
            NextEvent();

            host.SetPresence("Busy");

            Assert.Equal(("busy", "idle"), NextEvent());
            Assert.False(events.TryTake(out _, 1000), "a change raised twice");
        }
    }
}
