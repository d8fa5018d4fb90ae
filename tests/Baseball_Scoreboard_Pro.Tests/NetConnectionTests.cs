using System.Net;
using System.Net.Sockets;
using System.Threading;
using GALRARIX.NetworkConnection;
using Xunit;

namespace Baseball_Scoreboard_Pro.Tests
{
    public class NetConnectionTests
    {
        [Fact]
        public void ServerAndClientExchangeMessagesBothWays()
        {
            // A plain SynchronizationContext posts to the thread pool, so events arrive without a
            // message loop and on other threads. Hence the waits.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            var Server = new NetServer();
            var Client = new NetClient();
            string ServerGot = null, ClientGot = null;
            TcpClient ServerSide = null;
            var ServerReceived = new ManualResetEventSlim();
            var ClientReceived = new ManualResetEventSlim();
            var Connected = new ManualResetEventSlim();
            // Keeps the connection the message came on, so the reply goes back over it.
            Server.DataReceived += (ref TcpClient c, string m) => { ServerSide = c; ServerGot = m; ServerReceived.Set(); };
            Client.DataReceived += m => { ClientGot = m; ClientReceived.Set(); };
            Client.Connected += () => Connected.Set();
            var Disconnected = new ManualResetEventSlim();
            Client.Disconnected += () => Disconnected.Set();

            // Port 0 lets the system pick a free port. Bound holds the one actually used.
            var Any = new IPEndPoint(IPAddress.Loopback, 0);
            IPEndPoint Bound = Server.Start(ref Any);
            try
            {
                Assert.NotNull(Bound);
                Assert.True(Server.Running);
                string Address = "127.0.0.1";
                int Port = Bound.Port;
                Client.Connect(ref Address, ref Port);
                Assert.True(Connected.Wait(5000));

                string Hello = "hello server";
                Client.SendData(ref Hello);
                Assert.True(ServerReceived.Wait(5000));
                Assert.Equal("hello server", ServerGot);

                string Reply = "hello client";
                Server.SendData(ref ServerSide, ref Reply);
                Assert.True(ClientReceived.Wait(5000));
                Assert.Equal("hello client", ClientGot);

                // Reconnecting at once: the old connection's failing read must not drop the new one.
                Client.Disconnect();
                // Reset before reconnecting, so the waits see only the new connection's events.
                Connected.Reset();
                ServerReceived.Reset();
                Client.Connect(ref Address, ref Port);
                Assert.True(Connected.Wait(5000));
                Assert.True(Disconnected.Wait(5000));
                Assert.True(Client.IsConnected);
                string Again = "hello again";
                Client.SendData(ref Again);
                Assert.True(ServerReceived.Wait(5000));
                Assert.Equal("hello again", ServerGot);
            }
            finally
            {
                Client.Disconnect();
                Server.StopServer();
            }
            // Checked after finally, so stopping the server is itself tested.
            Assert.False(Server.Running);
        }
    }
}
