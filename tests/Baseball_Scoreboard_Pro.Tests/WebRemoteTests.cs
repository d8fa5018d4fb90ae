using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Baseball_Scoreboard_Pro.My;
using GALRARIX.HttpRemote;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The scoreboard's web remote, started through RemoteSetServerRunning on 127.0.0.1 with a
    /// port the system gives.
    /// </summary>
    [Collection("Scoreboard")]
    public class WebRemoteTests
    {
        private const string TestProgram = "WebRemoteTests Program";
        private const string User = "tester";
        /// <summary>
        /// Set into the remote options before the server starts; Request sends the same pair.
        /// </summary>
        private const string Pass = "remote-test";

        /// <summary>
        /// Under Mono every WindowsFormsSynchronizationContext posts to the thread that first made
        /// one, which need not be this test's thread; the server is created under this context
        /// instead, and Request runs what it posts on the test (the window's) thread.
        /// </summary>
        private class TestThreadContext : SynchronizationContext
        {
            /// <summary>
            /// Concurrent because server threads post to it while the test thread takes items off
            /// it.
            /// </summary>
            public readonly ConcurrentQueue<Tuple<SendOrPostCallback, object>> Posted = new ConcurrentQueue<Tuple<SendOrPostCallback, object>>();

            /// <summary>
            /// Nothing runs here; the posted work only runs when Request takes it off the queue on
            /// the test thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                Posted.Enqueue(Tuple.Create(d, state));
            }
        }

        /// <summary>
        /// Set by StartScoreboardRemote and read by Request. Tests in the "Scoreboard" collection
        /// never run at the same time, so only one of them uses it at a time.
        /// </summary>
        private static TestThreadContext Context;

        /// <summary>
        /// Sends one request to the server and gives the status, the WWW-Authenticate header and
        /// the body, running meanwhile what the server posts.
        /// </summary>
        private static Tuple<int, string, string> Request(HttpRemoteServer Server, string Method, bool WithCredentials, string Body)
        {
            int Port = Server.LocalEndPoint.Port;
            // The request runs on another thread, because the test thread has to keep running what
            // the server posts until the answer arrives.
            var Sending = Task.Run(() =>
            {
                var Req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Port + "/");
                Req.Method = Method;
                Req.Timeout = 10000;
                if (WithCredentials)
                    Req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Pass));
                if (Body != null)
                {
                    byte[] Bytes = Encoding.UTF8.GetBytes(Body);
                    Req.ContentType = "application/json";
                    Req.ContentLength = Bytes.Length;
                    using (var S = Req.GetRequestStream())
                        S.Write(Bytes, 0, Bytes.Length);
                }
                HttpWebResponse Resp;
                try
                {
                    Resp = (HttpWebResponse)Req.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    Resp = (HttpWebResponse)ex.Response;
                }
                using (Resp)
                using (var R = new StreamReader(Resp.GetResponseStream()))
                    return Tuple.Create((int)Resp.StatusCode, Resp.Headers["WWW-Authenticate"], R.ReadToEnd());
            });
            // 15 seconds, longer than the 10-second request timeout. If the request has not
            // finished by then, Result waits for it and rethrows any failure from the request
            // thread.
            var Until = DateTime.Now.AddSeconds(15);
            while (!Sending.IsCompleted && DateTime.Now < Until)
            {
                Tuple<SendOrPostCallback, object> Item;
                // Everything posted so far runs before the window messages are handled.
                while (Context.Posted.TryDequeue(out Item))
                    Item.Item1(Item.Item2);
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return Sending.Result;
        }

        /// <summary>
        /// Raises the visitors' 3rd inning by one.
        /// </summary>
        private const string Plus1OnVisitors3 = "{\"Field\":\"Score3V\",\"Action\":\"change\",\"Value\":\"1\"}";

        /// <summary>
        /// The scoreboard with its remote started on 127.0.0.1, port automatic (none preferred).
        /// </summary>
        private static frmScoreboard StartScoreboardRemote()
        {
            frmScoreboard.LoadOptions(TestProgram);
            // Not started by the scoreboard itself, even if a broken run left it saved as running.
            modScoreboard.m_oRemoteOptions.set_Text(modScoreboard.cTRemoteRunning, "False");
            var Previous = SynchronizationContext.Current;
            Context = new TestThreadContext();
            SynchronizationContext.SetSynchronizationContext(Context);
            // With AutoInstall off, creating the form's controls does not replace the test context
            // with a WindowsFormsSynchronizationContext, so the server is created under the test
            // context. Both settings are put back straight afterwards.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var Scoreboard = MyProject.Forms.frmScoreboard;
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(Previous);
            var Options = modScoreboard.m_oRemoteOptions;
            Options.set_Text(modScoreboard.cTRemoteUsername, User);
            Options.set_Text(modScoreboard.cTRemotePassword, Pass);
            Options.set_Text(modScoreboard.cTRemotePortAuto, "True");
            // An automatic port with a preferred port of 0 lets the system choose a free one; once
            // the server is running, the port it got is stored as the preferred one.
            Options.set_Text(modScoreboard.cTRemotePortAutoPreferred, "0");
            var Server = Scoreboard.m_oRemoteServer;
            Scoreboard.RemoteConfigureServerFromOptions(ref Server, ref Options);
            // Set after the options are applied, so the server starts on the loopback address
            // only.
            Server.LocalAddress = IPAddress.Loopback;
            string ProgramName = TestProgram;
            Scoreboard.RemoteSetServerRunning(true, ref Server, ref Options, ref ProgramName);
            Assert.True(Server.Running);
            Assert.Equal(Server.LocalEndPoint.Port.ToString(), Options.get_Text(modScoreboard.cTRemotePortAutoPreferred));
            return Scoreboard;
        }

        /// <summary>
        /// Stops the remote (so RemoteRunning is saved False again) and lets the scoreboard go.
        /// </summary>
        private static void CloseScoreboardRemote(frmScoreboard Scoreboard)
        {
            var Server = Scoreboard.m_oRemoteServer;
            string ProgramName = TestProgram;
            // Stopping through RemoteSetServerRunning saves RemoteRunning as False, which the next
            // line checks.
            Scoreboard.RemoteSetServerRunning(false, ref Server, ref modScoreboard.m_oRemoteOptions, ref ProgramName);
            Assert.Equal("False", modScoreboard.m_oRemoteOptions.get_Text(modScoreboard.cTRemoteRunning));
            MyProject.Forms.frmScoreboard = null;
        }

        [Fact]
        public void PageNeedsCredentialsAndHoldsTheInnings()
        {
            var Scoreboard = StartScoreboardRemote();
            try
            {
                // Without credentials the server answers 401 with a Basic challenge.
                var Denied = Request(Scoreboard.m_oRemoteServer, "GET", false, null);
                Assert.Equal(401, Denied.Item1);
                Assert.StartsWith("Basic", Denied.Item2);

                var Page = Request(Scoreboard.m_oRemoteServer, "GET", true, null);
                Assert.Equal(200, Page.Item1);
                Assert.Contains("remote-field='Score3V' remote-class='number' remote-action='change' remote-value='1'", Page.Item3);
                Assert.Contains("remote-field='Score10H' remote-class='number' remote-action='set-entry'", Page.Item3);
                // The page comes back with its content placeholder filled in, and an entry for
                // every inning up to the home side's 10th.
                Assert.DoesNotContain("<!--REMOTE-CONTENT-->", Page.Item3);
            }
            finally
            {
                CloseScoreboardRemote(Scoreboard);
            }
        }

        [Fact]
        public void PostedChangeRaisesTheInningOnceAndTheRuns()
        {
            var Scoreboard = StartScoreboardRemote();
            try
            {
                Scoreboard.hScore1V.Value = "1";
                Scoreboard.hScore3V.Value = "2";
                // The runs start at 1 + 2 = 3; after +1 on the 3rd inning, they are 1 + 3 = 4.
                var Answer = Request(Scoreboard.m_oRemoteServer, "POST", true, Plus1OnVisitors3);
                Assert.Equal(200, Answer.Item1);
                // Score3V is on the page three times (-1, +1, set field) but takes the command once.
                Assert.Equal("3", Scoreboard.hScore3V.Value);
                Assert.Equal("4", Scoreboard.hRunsV.Value);
            }
            finally
            {
                CloseScoreboardRemote(Scoreboard);
            }
        }

        [Fact]
        public void EmptyBodyGets400AndTheServerGoesOn()
        {
            var Scoreboard = StartScoreboardRemote();
            try
            {
                // After a 400, the server still handles the next request, so the inning goes from
                // 0 to 1.
                Assert.Equal(400, Request(Scoreboard.m_oRemoteServer, "POST", true, "").Item1);
                Assert.Equal(200, Request(Scoreboard.m_oRemoteServer, "POST", true, Plus1OnVisitors3).Item1);
                Assert.Equal("1", Scoreboard.hScore3V.Value);
            }
            finally
            {
                CloseScoreboardRemote(Scoreboard);
            }
        }

        [Fact]
        public void NothingChangesWhileProcessMessagesIsFalse()
        {
            var Scoreboard = StartScoreboardRemote();
            try
            {
                Scoreboard.hScore3V.Value = "2";
                // While ProcessMessages is false, the server answers 503 and neither the inning
                // nor the runs change.
                Scoreboard.m_oRemoteServer.ProcessMessages = false;
                var Answer = Request(Scoreboard.m_oRemoteServer, "POST", true, Plus1OnVisitors3);
                Assert.Equal(503, Answer.Item1);
                Assert.Equal("2", Scoreboard.hScore3V.Value);
                Assert.Equal("2", Scoreboard.hRunsV.Value);
            }
            finally
            {
                CloseScoreboardRemote(Scoreboard);
            }
        }
    }
}
