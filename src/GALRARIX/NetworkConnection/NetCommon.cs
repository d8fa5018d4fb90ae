/*
 * Static helpers that run one TcpClient's ASCII send and receive with the asynchronous Begin and
 * End stream calls. The stream failures they catch are reported through the caller's disconnected
 * delegate instead of being thrown. Each read is started again from its own callback, so a single
 * ClientBeginRead keeps receiving until the stream ends or fails. Small info objects carry the
 * client, the buffer and the delegates into the callbacks.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Text;

namespace GALRARIX.NetworkConnection {

	sealed class NetCommon {

		public static void ClientSendData(ref TcpClient Client, ref string Message, ref ClientDisconnectedDelegate DisconnectedDelegate) {
			// Encoding.ASCII turns each character outside 0 to 127 into '?', so non-ASCII text is
			// not sent as typed.
			byte[] Bytes = Encoding.ASCII.GetBytes(Message);
			ClientSendDataBytes(ref Client, ref Bytes, ref DisconnectedDelegate);
		}

		/// <summary>
		/// GetStream throws InvalidOperationException when the client is not connected, and that is
		/// reported as a disconnect.
		/// </summary>
		public static void ClientSendDataBytes(ref TcpClient Client, ref byte[] Bytes, ref ClientDisconnectedDelegate DisconnectedDelegate) {
			NetworkStream Stream;
			try {
				Stream = Client.GetStream();
			} catch(InvalidOperationException) {
				DisconnectedDelegate(ref Client);
				return;
			}
			try {
				Stream.BeginWrite(Bytes, 0, Bytes.Length, new AsyncCallback(ClientSendDataCallback), new ClientSendDataInfo(ref Client, ref DisconnectedDelegate));
			} catch(System.IO.IOException) {
				DisconnectedDelegate(ref Client);
			} catch(ObjectDisposedException) {
				DisconnectedDelegate(ref Client);
			}
		}

		private static void ClientSendDataCallback(IAsyncResult AsyncResult) {
			ClientSendDataInfo Info = (ClientSendDataInfo) AsyncResult.AsyncState;
			TcpClient Client = Info.Client;
			try {
				NetworkStream Stream = Client.GetStream();
				Stream.EndWrite(AsyncResult);
			} catch(System.IO.IOException) {
				Info.DisconnectedDelegate(ref Client);
			} catch(InvalidOperationException) {
				Info.DisconnectedDelegate(ref Client);
			}
		}

		public static void ClientBeginRead(ref TcpClient Client, ref ClientDisconnectedDelegate DisconnectedDelegate, ref ClientDataReceivedDelegate DataReceivedDelegate) {
			// Each read takes at most 1025 bytes; any more that is already buffered is collected
			// by the DataAvailable loop in the callback.
			byte[] Buffer = new byte[1025];
			NetworkStream Stream;
			try {
				Stream = Client.GetStream();
			} catch(InvalidOperationException) {
				DisconnectedDelegate(ref Client);
				return;
			}
			try {
				Stream.BeginRead(Buffer, 0, Buffer.Length, new AsyncCallback(ClientReadCallback), new ClientReadCallbackInfo(ref Client, Buffer, DisconnectedDelegate, DataReceivedDelegate));
			} catch(System.IO.IOException) {
				DisconnectedDelegate(ref Client);
			} catch(ObjectDisposedException) {
				DisconnectedDelegate(ref Client);
			}
		}

		private static void ClientReadCallback(IAsyncResult AsyncResult) {
			ClientReadCallbackInfo Info = (ClientReadCallbackInfo) AsyncResult.AsyncState;
			NetworkStream Stream;
			int NumBytes;
			try {
				Stream = Info.Client.GetStream();
				NumBytes = Stream.EndRead(AsyncResult);
			} catch(System.IO.IOException) {
				Info.DisconnectedDelegate(ref Info.Client);
				return;
			} catch(InvalidOperationException) {
				Info.DisconnectedDelegate(ref Info.Client);
				return;
			}
			// EndRead returning 0 means the peer has closed its side of the connection.
			if(NumBytes == 0) {
				Info.DisconnectedDelegate(ref Info.Client);
				return;
			}
			// TCP keeps no message boundaries, so one Message can be part of a send or several
			// sends joined; with 3000 bytes waiting, it could be built from reads of 1025, 1025
			// and 950 bytes.
			string Message = Encoding.ASCII.GetString(Info.Buffer, 0, NumBytes);
			try {
				while(Stream.DataAvailable) {
					NumBytes = Stream.Read(Info.Buffer, 0, Info.Buffer.Length);
					Message = Message + Encoding.ASCII.GetString(Info.Buffer, 0, NumBytes);
				}
			} catch(System.IO.IOException) {
				Info.DisconnectedDelegate(ref Info.Client);
				return;
			} catch(ObjectDisposedException) {
				Info.DisconnectedDelegate(ref Info.Client);
				return;
			}
			// The next read is started before the text is handed over, so the socket is read again
			// while the handler runs.
			ClientBeginRead(ref Info.Client, ref Info.DisconnectedDelegate, ref Info.DataReceivedDelegate);
			Info.DataReceivedDelegate(ref Info.Client, ref Message);
		}

		/// <summary>
		/// The stream is closed before the client; GetStream on an unconnected client throws
		/// InvalidOperationException, which is ignored so that Close still runs.
		/// </summary>
		public static void ClientDisconnect(ref TcpClient Client) {
			try {
				Client.GetStream().Close();
			} catch(InvalidOperationException) {
			}
			try {
				Client.Close();
			} catch(InvalidOperationException) {
			}
		}

		/// <summary>
		/// Both delegates pass the client, so a handler can tell which connection a call belongs
		/// to.
		/// </summary>
		public delegate void ClientDataReceivedDelegate(ref TcpClient Client, ref string Message);
		public delegate void ClientDisconnectedDelegate(ref TcpClient Client);

		private class ClientSendDataInfo {
			public TcpClient Client;
			public ClientDisconnectedDelegate DisconnectedDelegate;

			public ClientSendDataInfo(ref TcpClient Client, ref ClientDisconnectedDelegate DisconnectedDelegate) {
				this.Client = Client;
				this.DisconnectedDelegate = DisconnectedDelegate;
			}
		}

		/// <summary>
		/// Created once for each ClientBeginRead, with a fresh buffer that the callback reuses for
		/// its DataAvailable reads.
		/// </summary>
		private class ClientReadCallbackInfo {
			public TcpClient Client;
			public byte[] Buffer;
			public ClientDisconnectedDelegate DisconnectedDelegate;
			public ClientDataReceivedDelegate DataReceivedDelegate;

			public ClientReadCallbackInfo(ref TcpClient Client, byte[] Buffer, ClientDisconnectedDelegate DisconnectedDelegate, ClientDataReceivedDelegate DataReceivedDelegate) {
				this.Client = Client;
				this.Buffer = Buffer;
				this.DisconnectedDelegate = DisconnectedDelegate;
				this.DataReceivedDelegate = DataReceivedDelegate;
			}
		}
	}
}
