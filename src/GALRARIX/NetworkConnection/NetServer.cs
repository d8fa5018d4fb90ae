/*
 * Runs a TCP listener that accepts clients asynchronously, tracks them in a locked collection, and
 * raises connect, disconnect and data events through the SynchronizationContext captured at
 * construction. Start binds the listener and begins the accept loop. Each accepted client is
 * stored, another accept is queued, a connect event is posted, and NetCommon begins reading with
 * callbacks for data and disconnection. Sending and disconnecting are delegated to NetCommon.
 * StopServer stops the listener and disconnects every tracked client. Construct it on a thread
 * whose SynchronizationContext.Current is set, because every client event is posted through that
 * context.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.NetworkConnection
{
    internal class NetServer
    {
        // Local variables
        private TcpListener m_oServer;
        /// <summary>
        /// A one-based Visual Basic Collection that also serves as the lock object, because I/O
        /// callback threads and the caller both modify it.
        /// </summary>
        private Collection m_oClients;
        private System.Threading.SynchronizationContext m_oSyncContext;
        private bool m_Running;
        private IPEndPoint m_oLocalEndpoint;

        // Public events
        public event RunningChangedEventHandler RunningChanged;
        public delegate void RunningChangedEventHandler(object sender, bool NewRunning);

        public event ClientConnectedEventHandler ClientConnected;
        /// <summary>
        /// The ref argument is the raiser's local copy, so a handler that reassigns it does not
        /// change the tracked client.
        /// </summary>
        public delegate void ClientConnectedEventHandler(ref TcpClient NewClient);
        private void OnClientConnected(TcpClient NewClient)
        {
            ClientConnectedEventHandler Handler = ClientConnected;
            if (Handler != null)
                Handler(ref NewClient);
        }

        public event ClientDisconnectedEventHandler ClientDisconnected;
        public delegate void ClientDisconnectedEventHandler(ref TcpClient OldClient);
        private void OnClientDisconnected(TcpClient OldClient)
        {
            ClientDisconnectedEventHandler Handler = ClientDisconnected;
            if (Handler != null)
                Handler(ref OldClient);
        }

        public event DataReceivedEventHandler DataReceived;
        public delegate void DataReceivedEventHandler(ref TcpClient Client, string Message);
        /// <summary>
        /// Bundles client and message into one object, because SynchronizationContext.Post carries
        /// a single state value.
        /// </summary>
        private class DataReceivedInfo
        {
            public TcpClient Client;
            public string Message;

            public DataReceivedInfo(ref TcpClient Client, ref string Message)
            {
                this.Client = Client;
                this.Message = Message;
            }
        }
        /// <summary>
        /// Runs on the captured context's thread, where it unpacks the posted state.
        /// </summary>
        private void OnDataReceived(object Info)
        {
            DataReceivedInfo oInfo = (DataReceivedInfo)Info;
            DataReceivedEventHandler Handler = DataReceived;
            if (Handler != null)
                Handler(ref oInfo.Client, oInfo.Message);
        }

        // Public properties
        public bool Running
        {
            get
            {
                return m_Running;
            }
        }
        public IPEndPoint LocalEndpoint
        {
            get
            {
                return m_oLocalEndpoint;
            }
        }

        // Constructor
        public NetServer()
        {
            m_oClients = new Collection();
            m_oSyncContext = System.Threading.SynchronizationContext.Current;
            m_Running = false;
            m_oLocalEndpoint = null;
        }

        // Public methods
        public IPEndPoint Start(ref IPEndPoint EndPoint)
        {
            // Each call replaces the listener. If binding fails, the error is swallowed, null is
            // returned and Running is left as it was.
            m_oServer = new TcpListener(EndPoint);
            try
            {
                m_oServer.Start();
            }
            catch (SocketException ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return null;
            }

            // Read back from the bound listener, so an endpoint with port 0 reports the port that
            // was actually assigned.
            m_oLocalEndpoint = (IPEndPoint)m_oServer.LocalEndpoint;

            // RunningChanged fires synchronously on the caller's thread, before the first accept
            // is queued.
            SetRunningFlag(true);
            DoBeginAcceptClient();

            return m_oLocalEndpoint;
        }

        public void StopServer()
        {
            // RunningChanged is raised even if the server was never started.
            m_oLocalEndpoint = null;
            SetRunningFlag(false);
            if ((m_oServer != null))
            {
                try
                {
                    // After the listener stops, a pending accept completes with an exception that
                    // AcceptClientCallback catches, which ends the accept loop.
                    m_oServer.Stop();
                }
                catch (SocketException ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
            lock (m_oClients)
            {
                foreach (TcpClient Client in m_oClients)
                {
                    // A foreach variable cannot be passed by ref, hence the copy.
                    TcpClient OneClient = Client;
                    NetCommon.ClientDisconnect(ref OneClient);
                }
                m_oClients.Clear();
            }
        }

        public void SendData(ref TcpClient Client, ref string Message)
        {
            // A disconnect reported during the send runs ClientDisconnectedHandler, which drops
            // the client and posts ClientDisconnected.
            NetCommon.ClientDisconnectedDelegate DisconnectedHandler = new NetCommon.ClientDisconnectedDelegate(ClientDisconnectedHandler);
            NetCommon.ClientSendData(ref Client, ref Message, ref DisconnectedHandler);
        }

        public void SendDataBytes(ref TcpClient Client, ref byte[] Bytes)
        {
            NetCommon.ClientDisconnectedDelegate DisconnectedHandler = new NetCommon.ClientDisconnectedDelegate(ClientDisconnectedHandler);
            NetCommon.ClientSendDataBytes(ref Client, ref Bytes, ref DisconnectedHandler);
        }

        public void DisconnectClient(ref TcpClient Client)
        {
            // The client is dropped from the list before it is closed. This method raises no
            // ClientDisconnected event itself.
            RemoveClient(ref Client);
            NetCommon.ClientDisconnect(ref Client);
        }

        // Private methods
        private void SetRunningFlag(bool NewRunning)
        {
            m_Running = NewRunning;
            RunningChangedEventHandler Handler = RunningChanged;
            if (Handler != null)
                Handler(this, NewRunning);
        }

        private void DoBeginAcceptClient()
        {
            try
            {
                // The listener is passed as state, so the callback ends the accept on the listener
                // that began it even if Start has since replaced m_oServer.
                m_oServer.BeginAcceptTcpClient(AcceptClientCallback, m_oServer);
            }
            catch (SocketException ex)
            {
                // A failure to queue an accept silently ends the accept loop.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            catch (ObjectDisposedException ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs on an I/O thread, not on the captured context.
        /// </summary>
        private void AcceptClientCallback(IAsyncResult AsyncResult)
        {
            TcpListener Listener = (TcpListener)AsyncResult.AsyncState;

            TcpClient NewClient = default(TcpClient);
            try
            {
                NewClient = Listener.EndAcceptTcpClient(AsyncResult);
            }
            catch (SocketException ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return;
            }
            catch (ObjectDisposedException ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return;
            }

            AddClient(ref NewClient);
            // The next accept is queued before this client's setup, so later connections are not
            // held up.
            DoBeginAcceptClient();
            // The connect post is queued before reading begins, so it precedes any data post from
            // this client.
            m_oSyncContext.Post(s => OnClientConnected((TcpClient)s), NewClient);
            NetCommon.ClientDisconnectedDelegate DisconnectedHandler = new NetCommon.ClientDisconnectedDelegate(ClientDisconnectedHandler);
            NetCommon.ClientDataReceivedDelegate DataReceivedHandler = new NetCommon.ClientDataReceivedDelegate(ClientDataReceivedHandler);
            NetCommon.ClientBeginRead(ref NewClient, ref DisconnectedHandler, ref DataReceivedHandler);
        }

        private void ClientDataReceivedHandler(ref TcpClient Client, ref string Message)
        {
            // Post is asynchronous, so the message is handled later on the context's thread.
            m_oSyncContext.Post(OnDataReceived, new DataReceivedInfo(ref Client, ref Message));
        }

        private void ClientDisconnectedHandler(ref TcpClient Client)
        {
            // Removed from the list and closed right away on the I/O thread, before the disconnect
            // event is posted to the UI thread.
            RemoveClient(ref Client);
            NetCommon.ClientDisconnect(ref Client);
            // Handlers receive a client that has already been removed and closed.
            m_oSyncContext.Post(s => OnClientDisconnected((TcpClient)s), Client);
        }

        private void AddClient(ref TcpClient NewClient)
        {
            lock (m_oClients)
                m_oClients.Add(NewClient);
        }

        /// <summary>
        /// Scans indexes 1 through Count and removes only the first match. For example, with three
        /// clients and the target at index 2, Remove(2) is called. A client that is not present is
        /// ignored.
        /// </summary>
        private void RemoveClient(ref TcpClient OldClient)
        {
            lock (m_oClients)
            {
                int upperBound = m_oClients.Count;
                int i = 1;
                while (i <= upperBound)
                {
                    // TcpClient does not overload ==, so this compares references.
                    if (m_oClients[i] == OldClient)
                    {
                        m_oClients.Remove(i);
                        break;
                    }

                    i = checked(i + 1);
                }
            }
        }
    }
}
