/*
 * Wraps one outgoing TCP connection and raises its events through the SynchronizationContext that
 * was current at construction. Connect starts an asynchronous connect, and ConnectCallback either
 * posts ConnectFailed or posts Connected and starts the NetCommon read loop. That loop calls
 * ClientDataReceivedHandler and ClientDisconnectedHandler on socket threads, and they only post to
 * the captured context. The m_oClient field is shared by the caller's thread and socket threads;
 * null means there is no connection.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Net.Sockets;
using System.Threading;

namespace GALRARIX.NetworkConnection {
	class NetClient {
		/// <summary>
		/// Set by Connect and cleared by Disconnect, or by a socket-thread handler with
		/// compare-and-swap but only while it still holds that handler's client.
		/// </summary>
		private TcpClient m_oClient;
		/// <summary>
		/// Captured once, and every event goes through Post on it, so the instance must be created
		/// on a thread that has a context, such as a UI thread.
		/// </summary>
		private SynchronizationContext m_oSyncContext;

		private volatile ConnectedEventHandler ConnectedEvent;
		public delegate void ConnectedEventHandler();
		public event ConnectedEventHandler Connected {
			add {
				ConnectedEvent = (ConnectedEventHandler) Delegate.Combine(ConnectedEvent, value);
			}
			remove {
				ConnectedEvent = (ConnectedEventHandler) Delegate.Remove(ConnectedEvent, value);
			}
		}

		private void OnConnected(object State) {
			// Copied to a local so that a remove on another thread between the null check and the
			// call cannot leave a null delegate to invoke.
			ConnectedEventHandler oConnectedEvent = ConnectedEvent;
			if(oConnectedEvent != null) {
				oConnectedEvent();
			}
		}

		private volatile ConnectFailedEventHandler ConnectFailedEvent;
		/// <summary>
		/// ErrorMessage is passed by ref, so with several subscribers each one sees any change an
		/// earlier one made to the text.
		/// </summary>
		public delegate void ConnectFailedEventHandler(ref string ErrorMessage);
		public event ConnectFailedEventHandler ConnectFailed {
			add {
				ConnectFailedEvent = (ConnectFailedEventHandler) Delegate.Combine(ConnectFailedEvent, value);
			}
			remove {
				ConnectFailedEvent = (ConnectFailedEventHandler) Delegate.Remove(ConnectFailedEvent, value);
			}
		}

		private void OnConnectFailed(object State) {
			ConnectFailedEventHandler oFailedEvent = ConnectFailedEvent;
			if(oFailedEvent != null) {
				// State is the exception message or the fixed text posted by Connect or
				// ConnectCallback.
				string ErrorMessage = Conversions.ToString(State);
				oFailedEvent(ref ErrorMessage);
				State = ErrorMessage;
			}
		}

		private volatile DisconnectedEventHandler DisconnectedEvent;
		public delegate void DisconnectedEventHandler();
		public event DisconnectedEventHandler Disconnected {
			add {
				DisconnectedEvent = (DisconnectedEventHandler) Delegate.Combine(DisconnectedEvent, value);
			}
			remove {
				DisconnectedEvent = (DisconnectedEventHandler) Delegate.Remove(DisconnectedEvent, value);
			}
		}

		private void OnDisconnected(object Item) {
			DisconnectedEventHandler oDisconnectedEvent = DisconnectedEvent;
			if(oDisconnectedEvent != null) {
				oDisconnectedEvent();
			}
		}

		private volatile DataReceivedEventHandler DataReceivedEvent;
		public delegate void DataReceivedEventHandler(string Message);
		public event DataReceivedEventHandler DataReceived {
			add {
				DataReceivedEvent = (DataReceivedEventHandler) Delegate.Combine(DataReceivedEvent, value);
			}
			remove {
				DataReceivedEvent = (DataReceivedEventHandler) Delegate.Remove(DataReceivedEvent, value);
			}
		}

		private void OnDataReceived(string Message) {
			DataReceivedEventHandler oDataReceivedEvent = DataReceivedEvent;
			if(oDataReceivedEvent != null) {
				oDataReceivedEvent(Message);
			}
		}

		public NetClient() {
			m_oSyncContext = SynchronizationContext.Current;
		}

		public void Connect(ref string ServerAddress, ref int ServerPort) {
			// A call made while connecting or connected is ignored until Disconnect or a failure
			// clears the field.
			if(m_oClient != null) {
				return;
			}

			m_oClient = new TcpClient();

			try {
				// The TcpClient itself is the async state, so the callback works on this instance
				// even if the field has changed since.
				m_oClient.BeginConnect(ServerAddress, ServerPort, new AsyncCallback(ConnectCallback), m_oClient);
			} catch(SocketException SockEx) {
				m_oClient = null;
				// Failures raised here are posted too, so ConnectFailed is raised later on the
				// context thread and never from inside Connect.
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), SockEx.Message);
			} catch(ObjectDisposedException ObjDisEx) {
				m_oClient = null;
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), ObjDisEx.Message);
			} catch(ArgumentOutOfRangeException AOORex) {
				m_oClient = null;
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), AOORex.Message);
			}
		}

		public void Disconnect() {
			if(m_oClient == null) {
				return;
			}
			// m_oClient is cleared only after the stream and socket are closed. The pending read
			// then fails and raises Disconnected through ClientDisconnectedHandler.
			// Closed through a copy: the failing read may clear m_oClient on a socket thread meanwhile.
			TcpClient OldClient = m_oClient;
			NetCommon.ClientDisconnect(ref OldClient);
			m_oClient = null;
		}
		public bool IsConnected {
			get {
				if(m_oClient == null) {
					return false;
				}
				// TcpClient.Connected reflects the last socket operation, so it can stay true
				// after the peer has gone until a read or write fails.
				return m_oClient.Connected;
			}
		}

		public System.Net.IPEndPoint LocalEndPoint {
			get {
				if(m_oClient == null) {
					return null;
				}
				System.Net.IPEndPoint LocalEP;
				try {
					// Both end-point getters return null when there is no client or when the
					// socket throws, for example after it has been closed.
					LocalEP = (System.Net.IPEndPoint) m_oClient.Client.LocalEndPoint;
				} catch(SocketException) {
					LocalEP = null;
				} catch(ObjectDisposedException) {
					LocalEP = null;
				}
				return LocalEP;
			}
		}

		public System.Net.IPEndPoint RemoteEndPoint {
			get {
				if(m_oClient == null) {
					return null;
				}
				System.Net.IPEndPoint RemoteEP;
				try {
					RemoteEP = (System.Net.IPEndPoint) m_oClient.Client.RemoteEndPoint;
				} catch(SocketException) {
					RemoteEP = null;
				} catch(ObjectDisposedException) {
					RemoteEP = null;
				}
				return RemoteEP;
			}
		}

		private void ConnectCallback(IAsyncResult AsyncResult) {
			TcpClient Client = (TcpClient) AsyncResult.AsyncState;
			try {
				Client.EndConnect(AsyncResult);
			} catch(NullReferenceException) {
				Client.Close();
				// Clears the field only if it still holds this client, so a newer Connect is not
				// wiped out.
				Interlocked.CompareExchange(ref m_oClient, null, Client);
				// A NullReferenceException from EndConnect is reported with this fixed text
				// instead of an exception message.
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), "Connection was aborted");
				return;
			} catch(SocketException SockEx) {
				Client.Close();
				Interlocked.CompareExchange(ref m_oClient, null, Client);
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), SockEx.Message);
				return;
			} catch(ObjectDisposedException ObjDisEx) {
				Client.Close();
				Interlocked.CompareExchange(ref m_oClient, null, Client);
				m_oSyncContext.Post(new SendOrPostCallback(OnConnectFailed), ObjDisEx.Message);
				return;
			}

			// Connected is posted before the first read starts, so it is queued ahead of any
			// DataReceived or Disconnected from this connection.
			m_oSyncContext.Post(new SendOrPostCallback(OnConnected), null);

			// Both handlers are instance methods, so the NetCommon callbacks come back to this
			// object and post through its context.
			NetCommon.ClientDisconnectedDelegate ClientDisconnectedDelegate = new NetCommon.ClientDisconnectedDelegate(ClientDisconnectedHandler);
			NetCommon.ClientDataReceivedDelegate ClientDataReceivedDelegate = new NetCommon.ClientDataReceivedDelegate(ClientDataReceivedHandler);
			NetCommon.ClientBeginRead(ref Client, ref ClientDisconnectedDelegate, ref ClientDataReceivedDelegate);
		}

		/// <summary>
		/// Silently drops the message when there is no client. A write failure is reported later as
		/// Disconnected, not as an exception.
		/// </summary>
		public void SendData(ref string Message) {
			if(m_oClient == null) {
				return;
			}
			NetCommon.ClientDisconnectedDelegate DisconnectedDelegate = new NetCommon.ClientDisconnectedDelegate(ClientDisconnectedHandler);
			// NetCommon hands this client to ClientDisconnectedHandler on any write failure it
			// catches.
			NetCommon.ClientSendData(ref m_oClient, ref Message, ref DisconnectedDelegate);
		}

		/// <summary>
		/// Can run on a socket thread, and several times for one connection, e.g. after a failed
		/// send and a failed read; each call posts another Disconnected.
		/// </summary>
		private void ClientDisconnectedHandler(ref TcpClient Client) {
			// Only this connection's client is cleared: after Disconnect and Connect the field
			// already holds the next one.
			Interlocked.CompareExchange(ref m_oClient, null, Client);
			m_oSyncContext.Post(new SendOrPostCallback(OnDisconnected), null);
		}

		private void ClientDataReceivedHandler(ref TcpClient Client, ref string Message) {
			// The Client argument is not used; the text is boxed as the post state and unwrapped
			// by OnDataReceivedPosted.
			m_oSyncContext.Post(new SendOrPostCallback(OnDataReceivedPosted), Message);
		}

		private void OnDataReceivedPosted(object State) {
			OnDataReceived(Conversions.ToString(State));
		}
	}
}
