using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // The Cisco Finesse platform as the main window runs it. Choosing its page enables CiscoFinesseApp:
    // its listener for the Finesse gadget (MyHttpServer) starts and the lights that follow Finesse are handed
    // the agent state; choosing another page disables it. The gadget's requests and the listener's certificate
    // are hidden strings, so no outside request reaches the state methods; the tests call them as the listener
    // would.
    [Collection("MainConfigureForm")]
    public class CiscoFinesseAppTests : IDisposable
    {
        private readonly MainConfigureForm form;
        private readonly CiscoFinesseApp finesse;

        public CiscoFinesseAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
            finesse = form.ciscoFinesseApp;
        }

        public void Dispose()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private object Field(string name)
        {
            return typeof(CiscoFinesseApp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(finesse);
        }

        private void Call(string method, params object[] arguments)
        {
            typeof(CiscoFinesseApp).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finesse, arguments);
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private void ChooseFinesse()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.CISCO_FINESSE];
        }

        // The job: the page enables Finesse, starts its listener and stops the flashing of the light that follows
        // Finesse; an agent state reaches that light's step; another page disables it and stops the listener.
        [Fact]
        public void ChoosingFinesseEnablesItsListenerAndLightsUntilAnotherPlatformIsChosen()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼄();
            form.blynclightController.StartLightFlash(0);
            form.blynclightController.StartLightFlash(1);
            ChooseFinesse();
            Assert.True(finesse.isFinesseEnabled);
            Assert.NotNull(Field("m_httpsvr"));
            Assert.False(BlynclightStandIn.Light(0).Flashing);
            Assert.True(BlynclightStandIn.Light(1).Flashing);
            // The listener's certificate file and password are hidden strings: it stops with its own error line.
            WaitFor(() => File.Exists(Logger.LogFilePath) && File.ReadAllText(Logger.LogFilePath).Contains(50.Incident()), "the listener's error not logged");

            Call("dictionaryForAgentStateTalking");
            Assert.Equal(a.eg.뻶뽖(), finesse.currentAgentState);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(finesse.isFinesseEnabled);
            Assert.Null(Field("m_httpsvr"));
        }

        // The state methods: each sets its agent state and keeps the one before; a Not Ready reason code picks its
        // state by its place in the reason-code list, and no code gives the first.
        [Theory]
        [InlineData("dictionaryForAgentStates", "뼆뻧")]
        [InlineData("dictionaryForAgentStateTalking", "뻶뽖")]
        [InlineData("dictionaryForAgentStatesReadyReservedtNotReady", "뻶뽊")]
        [InlineData("dictionaryForAgentStatesWorkHold", "뻶뽅")]
        [InlineData("dictionaryForAgentStatesLongAcw", "뼥뼢")]
        [InlineData("dictionaryForLogout", "뼆뼆")]
        public void StateMethodsSetTheirAgentState(string method, string state)
        {
            Call("dictionaryForAgentStatesReadyReservedtNotReady");
            Call(method);
            Assert.Equal(state, finesse.currentAgentState);
            Assert.Equal("뻶뽊", finesse.previousAgentState);
        }

        [Theory]
        [InlineData("Lunch", "뻶뼂")]
        [InlineData("Break", "뻶뼇")]
        [InlineData("Meeting", "뻶뼔")]
        [InlineData("Training", "뻶뻮")]
        [InlineData(null, "뻶뼂")]
        public void NotReadyReasonCodeTakesTheStateOfItsPlaceInTheList(string reasonCode, string state)
        {
            string separator = a.eg.뼥뻩();
            finesse.allReasonCodes = "Lunch" + separator + "Break" + separator + "Meeting" + separator + "Training";
            Call("notReadyReasonCode", reasonCode);
            Assert.Equal(state, finesse.currentAgentState);
        }

        // UpdateDeviceIndicator, the priority among apps: a light that follows Finesse alone shows its state
        // whenever Finesse is enabled; a light shared with other apps shows it while Finesse is active, or,
        // inactive, while the state is not cleared; a disabled Finesse leaves every light alone.
        [Theory]
        [InlineData(true, false, false, false, true)]
        [InlineData(false, false, false, false, false)]
        [InlineData(true, true, true, false, true)]
        [InlineData(true, true, true, true, true)]
        [InlineData(true, true, false, false, true)]
        [InlineData(true, true, false, true, false)]
        [InlineData(false, true, true, false, false)]
        public void LightTakesTheFinesseStateByItsAppsAndFlags(bool enabled, bool shared, bool active, bool cleared, bool shown)
        {
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = shared ? a.eg.뻽뼔() + a.eg.뻽뼄() : a.eg.뻽뼄();
            light.StatusChanged = false;
            finesse.isFinesseEnabled = enabled;
            finesse.isFinesseActive = active;
            finesse.currentAgentState = cleared ? a.eg.뼆뼆() : a.eg.뻶뽖();
            finesse.UpdateDeviceIndicator(0);
            Assert.Equal(shown, light.StatusChanged);
        }

        // A light Finesse shares with Teams shows Teams while Teams is on a call, unless Finesse has priority.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessFinesseHasPriority()
        {
            LorrenexDevices light = form.aoLorrenexDevices[1];
            light.activeClients = a.eg.뻽뻷() + a.eg.뻽뼄();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            finesse.isFinesseEnabled = true;
            finesse.isFinesseActive = true;
            finesse.hasPriority = true;
            light.lightColor = a.eg.뼆뼋();
            light.UpdateLight();

            finesse.UpdateDeviceIndicator(1);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
            finesse.hasPriority = false;
            finesse.UpdateDeviceIndicator(1);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
        }

        // A gadget request from outside matches none of the listener's hidden strings, so no state is taken.
        [Fact]
        public void GadgetRequestFromOutsideChangesNoState()
        {
            Call("dictionaryForAgentStatesReadyReservedtNotReady");
            CiscoFinesseApp.MyHttpServer server = new CiscoFinesseApp.MyHttpServer(0, finesse);
            CiscoFinesseApp.HttpProcessor request = new CiscoFinesseApp.HttpProcessor(null, null, server, finesse);
            request.http_url = "/?data={\"Message\":\"{\\\"AgentState\\\":\\\"TALKING\\\"}\"}";
            server.handleGETRequest(request);
            Assert.Equal("뻶뽊", finesse.currentAgentState);
        }

        // A client that closes before it ends its request line: the request is read as far as it came and the
        // request's thread goes on instead of waiting for more.
        [Fact]
        public void RequestFromAClientThatClosedEarlyIsReadAsFarAsItCame()
        {
            CiscoFinesseApp.HttpProcessor request = new CiscoFinesseApp.HttpProcessor(null, null, new CiscoFinesseApp.MyHttpServer(0, finesse), finesse);
            request.sslStream = new ClosedClient("GET /state HTTP/1.1\r\nHost: finesse");
            Assert.True(System.Threading.Tasks.Task.Run(() => { request.parseRequest(); request.readHeaders(); }).Wait(5000), "still waiting on a closed client");
            Assert.Equal("/state", request.http_url);
            Assert.True(request.httpHeaders.ContainsValue("finesse"));
        }

        // What the listener reads from a client that sent some text and closed: the text, then the end of the stream.
        private sealed class ClosedClient : System.Net.Security.SslStream
        {
            private readonly MemoryStream sent;
            public ClosedClient(string text) : this(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text))) { }
            private ClosedClient(MemoryStream sent) : base(sent) { this.sent = sent; }
            public override int ReadByte() { return sent.ReadByte(); }
        }

        private int MessagesWhile(Action action)
        {
            int messages = 0;
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form && open.Modal)
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                };
                closeMessage.Start();
                action();
            }
            return messages;
        }

        // Mistakes the page checks for, each refused with the code's own message: a duration that is no whole
        // number leaves the box; a reason code already in the list is not added again, a new one is.
        [Fact]
        public void DurationThatIsNoNumberIsRefusedWithAMessage()
        {
            Assert.True(MessagesWhile(() => finesse.뼽뽚.Text = "abc") > 0);
            Assert.NotEqual("abc", finesse.뼽뽚.Text);
        }

        [Fact]
        public void ReasonCodeAlreadyInTheListIsRefusedWithAMessage()
        {
            finesse.allReasonCodes = "Lunch,Break";
            Assert.Equal(1, MessagesWhile(() => form.reasonCodesForm.AddReasonCode("Break")));
            Assert.Equal("Lunch,Break", finesse.allReasonCodes);
            Assert.Equal(0, MessagesWhile(() => form.reasonCodesForm.AddReasonCode("Meeting")));
            Assert.Equal("Lunch,Break,Meeting", finesse.allReasonCodes);
        }

        // The name plate (as the listener hands on the agent's name and the wallboard figures): the name reaches the
        // name display of a type-17 light, not of another type; changed figures follow as the display's effect text.
        [Fact]
        public void AgentNameAndWallboardFiguresReachTheNameDisplay()
        {
            form.aoLorrenexDevices[0].deviceType = 17;
            finesse.UpdateAgentDisplayNameToNamePlate("Pat Agent");
            WaitFor(() => BlynclightStandIn.Light(0).NameDisplay == "Pat Agent", "the agent's name not on the name display");
            Assert.Equal("", BlynclightStandIn.Light(1).NameDisplay);

            finesse.statisticsValue.Answered = "12";
            finesse.statisticsValue.NotReady = "3";
            finesse.statisticsValue.AvgTalk = "45";
            finesse.statisticsValue.ServiceLevel = "678";
            finesse.UpdateWallboardDataToNameplate();
            BlynclightLightState light = BlynclightStandIn.Light(0);
            WaitFor(() => { lock (light) return light.History.Exists(h => h.Contains("12") && h.Contains("678")); }, "the wallboard figures not on the name display");
        }
    }
}
