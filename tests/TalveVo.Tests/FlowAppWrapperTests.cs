using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using FlowAppWrapper;
using FlowAppWrapper.Tracker;
using Xunit;

namespace TalveVo.Tests
{
    // The pipe stands where TalveVo's server side would (TalveVo.TalveVoFlowInterface); any other test
    // that opens the Flow pipe joins this collection so the two never run at once.
    [Collection("FlowPipe")]
    public class FlowAppWrapperTests
    {
        const string PipeName = "LorrenexFlowClient";

        static NamedPipeServerStream ConnectWrapper(out FlowAppWrapperForm form)
        {
            var server = new NamedPipeServerStream(PipeName, PipeDirection.InOut, 1);
            Task connected = server.WaitForConnectionAsync();
            form = new FlowAppWrapperForm();
            Assert.True(connected.Wait(5000), "FlowAppWrapper did not connect to the pipe");
            return server;
        }

        static byte[] Frame(string message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message);
            return BitConverter.GetBytes(data.Length).Concat(data).ToArray();
        }

        static string Receive(Stream server)
        {
            Task<string> read = Task.Run(() =>
            {
                var reader = new BinaryReader(server, Encoding.UTF8, true);
                return Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32()));
            });
            Assert.True(read.Wait(5000), "no message from FlowAppWrapper");
            return read.Result;
        }

        [Fact]
        public void TellsTalveVoItStartedThenEachFlowPresence()
        {
            // Flow's presence is set here, not read from the stand-in's status file.
            FlowLight.Handler.GetInstance().StatusFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using (NamedPipeServerStream server = ConnectWrapper(out FlowAppWrapperForm form))
            {
                form.StartFlowApp();
                Assert.Equal("AvailableUpdateSfbStatus_Device0=false", Receive(server));

                FlowLight.Handler.GetInstance().SetPresence("Busy", "FlowTracker");
                Assert.Equal("[colors]sfbpreset=Busy;wrpreset=FlowTracker", Receive(server));
                FlowLight.Handler.GetInstance().SetPresence("Available", "FlowTracker");
                Assert.Equal("[colors]sfbpreset=Available;wrpreset=FlowTracker", Receive(server));
                form.StopFlowApp();
            }
        }

        // TalveVo's messages may come in one write; its request for the settings contains the word
        // WHITELISTEDAPPS and must not be taken for a settings push.
        [Theory]
        [InlineData("false", "REQUESTWHITELISTEDAPPS")]
        [InlineData("true", "WHITELISTEDAPPS:true,notepad,", "REQUESTWHITELISTEDAPPS")]
        [InlineData("false", "WHITELISTEDAPPS:true,", "WHITELISTEDAPPS:false,", "REQUESTWHITELISTEDAPPS")]
        [InlineData("false", "[colors]sfbpreset=Busy;wrpreset=Flow", "REQUESTWHITELISTEDAPPS")]
        public void AnswersTalveVosRequestWithTheLastFlagItSent(string expectedFlag, params string[] fromTalveVo)
        {
            using (NamedPipeServerStream server = ConnectWrapper(out FlowAppWrapperForm form))
            {
                byte[] all = fromTalveVo.SelectMany(Frame).ToArray();
                server.Write(all, 0, all.Length);
                server.Flush();

                Assert.Equal("AvailableUpdateSfbStatus_Device0=" + expectedFlag, Receive(server));
            }
        }

        // Suspend pauses the trackers and Resume continues only those that were running; after the
        // program stops them, nothing starts them again.
        [Fact]
        public void ResumeRestartsOnlyTheTrackersThatWereRunning()
        {
            var running = new FlowTracker.Daemon();
            var stopped = new UserInputTracker.Daemon();
            TrackerManager.GetInstance().Register(running);
            TrackerManager.GetInstance().Register(stopped);
            running.Start();
            TrackerManager trackers = TrackerManager.GetInstance();

            trackers.Pause();
            Assert.False(running.IsRunning);
            trackers.Continue();
            Assert.True(running.IsRunning);
            Assert.False(stopped.IsRunning);

            trackers.Pause();
            trackers.Stop();
            trackers.Continue();
            Assert.False(running.IsRunning);
        }
    }
}
