using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using GALRARIX.Handlers;
using GALRARIX.HttpRemote;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class WebRemoteTests
    {
        private const string User = "tester";
        private const string Pass = "remote-test";

        /// <summary>
        /// Sends one request to 127.0.0.1; gives the status, the WWW-Authenticate header and the body.
        /// </summary>
        internal static Tuple<int, string, string> Request(int Port, string Method, bool WithCredentials, string Body)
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
        }

        private static string ChangeCommand(string Field, string Value)
        {
            return "{\"Field\":\"" + Field + "\",\"Action\":\"change\",\"Value\":\"" + Value + "\"}";
        }

        /// <summary>
        /// A server on the remote page with one inning's number, its +1 button and set field.
        /// </summary>
        private static HttpRemoteServer StartServer(NumberHandler Handler)
        {
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            string Field = "Score3V";
            var Number = new RemoteNumber(ref Field, ref Handler);
            var Content = new RemoteContentList();
            Content.Add(Number.GetRemoteContentButtonChange(1));
            Content.Add(Number.GetRemoteContentEntryField(40));
            var Server = new HttpRemoteServer(Baseball_Scoreboard_Pro.My.Resources.Resources.index);
            Server.ContentTokenHandlers.Add(new ContentTokenHandler("<!--REMOTE-CONTENT-->", Content));
            Server.BasicAuthUsername = User;
            Server.BasicAuthPassword = Pass;
            Server.LocalAddress = IPAddress.Loopback;
            Server.PortAuto = true;
            Server.Start();
            Assert.True(Server.Running);
            return Server;
        }

        [Fact]
        public void PageNeedsCredentialsAndHoldsTheFields()
        {
            var Server = StartServer(new NumberHandler(0, 99, false, false, false));
            try
            {
                int Port = Server.LocalEndPoint.Port;
                var Denied = Request(Port, "GET", false, null);
                Assert.Equal(401, Denied.Item1);
                Assert.StartsWith("Basic", Denied.Item2);

                var Page = Request(Port, "GET", true, null);
                Assert.Equal(200, Page.Item1);
                Assert.Contains("remote-field='Score3V' remote-class='number' remote-action='change' remote-value='1'", Page.Item3);
                Assert.Contains("remote-action='set-entry'", Page.Item3);
                Assert.DoesNotContain("<!--REMOTE-CONTENT-->", Page.Item3);
            }
            finally
            {
                Server.Stop();
            }
        }

        [Fact]
        public void PostedCommandChangesTheNumberOnce()
        {
            var Handler = new NumberHandler(0, 99, false, false, false);
            Handler.Value = "4";
            var Server = StartServer(Handler);
            try
            {
                var Answer = Request(Server.LocalEndPoint.Port, "POST", true, ChangeCommand("Score3V", "1"));
                Assert.Equal(200, Answer.Item1);
                // The number is on the page twice (button and entry field) but takes the command once.
                Assert.Equal("5", Handler.Value);
            }
            finally
            {
                Server.Stop();
            }
        }

        [Fact]
        public void CommandsAreNotAppliedWhileProcessMessagesIsFalse()
        {
            var Handler = new NumberHandler(0, 99, false, false, false);
            var Server = StartServer(Handler);
            try
            {
                Server.ProcessMessages = false;
                var Answer = Request(Server.LocalEndPoint.Port, "POST", true, ChangeCommand("Score3V", "1"));
                Assert.Equal(503, Answer.Item1);
                Assert.Equal("0", Handler.Value);
            }
            finally
            {
                Server.Stop();
            }
        }
    }
}
