using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using GALRARIX.NetworkConnection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// The web remote's HTTP server over a <see cref="NetServer">NetServer</see>. Every request must
    /// carry the Basic credentials. GET / answers the page with each content token replaced by its
    /// content's HTML; a POST carries one JSON command {Field, Action, Value} that is given to every
    /// command receiver of the content, unless ProcessMessages is False. Requests are answered on
    /// the thread that created the server (NetServer posts them there), so it must be the window's
    /// thread.
    /// </summary>
    internal class HttpRemoteServer
    {
        private string m_sPage;
        private List<ContentTokenHandler> m_oContentTokenHandlers = new List<ContentTokenHandler>();
        // What each connected client has sent that is not yet a whole request.
        private Dictionary<TcpClient, string> m_oRequests = new Dictionary<TcpClient, string>();
        private string m_sBasicAuthUsername = "";
        private string m_sBasicAuthPassword = "";
        private int m_lPort;
        private bool m_PortAuto = true;
        private int m_lPortAutoPreferred;
        private IPAddress m_oLocalAddress = IPAddress.Any;
        private bool m_ProcessMessages = true;

        private NetServer _m_oNetServer;
        private NetServer m_oNetServer
        {
            get
            {
                return _m_oNetServer;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oNetServer != null)
                {
                    _m_oNetServer.DataReceived -= m_oNetServer_DataReceived;
                    _m_oNetServer.ClientDisconnected -= m_oNetServer_ClientDisconnected;
                }
                _m_oNetServer = value;
                if (_m_oNetServer != null)
                {
                    _m_oNetServer.DataReceived += m_oNetServer_DataReceived;
                    _m_oNetServer.ClientDisconnected += m_oNetServer_ClientDisconnected;
                }
            }
        }

        /// <summary>
        /// Page is the HTML answered to GET / before the content tokens are replaced.
        /// </summary>
        public HttpRemoteServer(string Page)
        {
            m_sPage = Page;
            m_oNetServer = new NetServer();
        }

        #region "Properties"

        public string BasicAuthUsername
        {
            get
            {
                return m_sBasicAuthUsername;
            }
            set
            {
                m_sBasicAuthUsername = value;
            }
        }

        public string BasicAuthPassword
        {
            get
            {
                return m_sBasicAuthPassword;
            }
            set
            {
                m_sBasicAuthPassword = value;
            }
        }

        /// <summary>
        /// The port listened on when PortAuto is False; taken at the next Start.
        /// </summary>
        public int Port
        {
            get
            {
                return m_lPort;
            }
            set
            {
                m_lPort = value;
            }
        }

        /// <summary>
        /// True: Start takes PortAutoPreferred when it is free, else a port the system gives.
        /// </summary>
        public bool PortAuto
        {
            get
            {
                return m_PortAuto;
            }
            set
            {
                m_PortAuto = value;
            }
        }

        /// <summary>
        /// The port an automatic start tries first (0: none); an automatic start sets it to the
        /// port it got, so the next start keeps the same address when it can.
        /// </summary>
        public int PortAutoPreferred
        {
            get
            {
                return m_lPortAutoPreferred;
            }
            set
            {
                m_lPortAutoPreferred = value;
            }
        }

        /// <summary>
        /// The address listened on; all of the machine's addresses unless set.
        /// </summary>
        public IPAddress LocalAddress
        {
            get
            {
                return m_oLocalAddress;
            }
            set
            {
                m_oLocalAddress = value;
            }
        }

        /// <summary>
        /// False: posted commands are answered but not applied.
        /// </summary>
        public bool ProcessMessages
        {
            get
            {
                return m_ProcessMessages;
            }
            set
            {
                m_ProcessMessages = value;
            }
        }

        public bool Running
        {
            get
            {
                return m_oNetServer.Running;
            }
        }

        /// <summary>
        /// Where the server listens while it runs, else Nothing.
        /// </summary>
        public IPEndPoint LocalEndPoint
        {
            get
            {
                return m_oNetServer.LocalEndpoint;
            }
        }

        /// <summary>
        /// The tokens replaced in the page, and whose content's receivers get the commands.
        /// </summary>
        public List<ContentTokenHandler> ContentTokenHandlers
        {
            get
            {
                return m_oContentTokenHandlers;
            }
        }

        #endregion

        #region "Public"

        /// <summary>
        /// Starts listening; afterwards Running tells whether it could.
        /// </summary>
        public void Start()
        {
            if (Running)
            {
                return;
            }
            IPEndPoint oEndPoint;
            IPEndPoint oBound = null;
            if (m_PortAuto)
            {
                if (m_lPortAutoPreferred > 0)
                {
                    oEndPoint = new IPEndPoint(m_oLocalAddress, m_lPortAutoPreferred);
                    oBound = m_oNetServer.Start(ref oEndPoint);
                }
                if (oBound == null)
                {
                    oEndPoint = new IPEndPoint(m_oLocalAddress, 0);
                    oBound = m_oNetServer.Start(ref oEndPoint);
                }
                if (oBound != null)
                {
                    m_lPortAutoPreferred = oBound.Port;
                }
            }
            else
            {
                oEndPoint = new IPEndPoint(m_oLocalAddress, m_lPort);
                m_oNetServer.Start(ref oEndPoint);
            }
        }

        public void Stop()
        {
            m_oNetServer.StopServer();
            m_oRequests.Clear();
        }

        #endregion

        #region "Private"

        /// <summary>
        /// Data can come in pieces or several requests at once: each whole request (headers and
        /// Content-Length bytes of body) is answered in turn, the rest kept for the next data.
        /// </summary>
        private void m_oNetServer_DataReceived(ref TcpClient Client, string Message)
        {
            string sData;
            if (!m_oRequests.TryGetValue(Client, out sData))
            {
                sData = "";
            }
            sData += Message;
            while (true)
            {
                int lHeadEnd = sData.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (lHeadEnd < 0)
                {
                    break;
                }
                string sHead = sData.Substring(0, lHeadEnd);
                int lBodyLength = (int)Math.Round(Conversion.Val(GetHeader(sHead, "Content-Length")));
                if (sData.Length < lHeadEnd + 4 + lBodyLength)
                {
                    break;
                }
                string sBody = sData.Substring(lHeadEnd + 4, lBodyLength);
                sData = sData.Substring(lHeadEnd + 4 + lBodyLength);
                byte[] aResponse = AnswerRequest(sHead, sBody);
                m_oNetServer.SendDataBytes(ref Client, ref aResponse);
            }
            m_oRequests[Client] = sData;
        }

        private void m_oNetServer_ClientDisconnected(ref TcpClient OldClient)
        {
            m_oRequests.Remove(OldClient);
        }

        private byte[] AnswerRequest(string Head, string Body)
        {
            string[] aRequestLine = Strings.Split(Strings.Split(Head, "\r\n")[0], " ");
            string sMethod = Strings.UCase(aRequestLine[0]);
            string sPath = aRequestLine.Length > 1 ? aRequestLine[1] : "";

            string sExpected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(m_sBasicAuthUsername + ":" + m_sBasicAuthPassword));
            if (Operators.CompareString(GetHeader(Head, "Authorization").Trim(), sExpected, false) != 0)
            {
                return Response("401 Unauthorized", "text/plain", "Unauthorized", "WWW-Authenticate: Basic realm=\"Web Remote\"\r\n");
            }

            if (Operators.CompareString(sMethod, "GET", false) == 0 && (Operators.CompareString(sPath, "/", false) == 0 || sPath.StartsWith("/?")))
            {
                string sPage = m_sPage;
                foreach (ContentTokenHandler oHandler in m_oContentTokenHandlers)
                {
                    sPage = oHandler.ReplaceToken(sPage);
                }
                return Response("200 OK", "text/html; charset=utf-8", sPage, "");
            }

            if (Operators.CompareString(sMethod, "POST", false) == 0)
            {
                if (!m_ProcessMessages)
                {
                    return Response("503 Service Unavailable", "text/plain", "Paused", "");
                }
                try
                {
                    // An empty body or the JSON null holds no command; the receivers can't read it.
                    if (JsonConvert.DeserializeObject(Body) == null)
                    {
                        return Response("400 Bad Request", "text/plain", "Bad command", "");
                    }
                    foreach (RemoteFieldBase oReceiver in GetCommandReceivers())
                    {
                        oReceiver.ProcessCommand(ref Body);
                    }
                }
                catch (JsonException ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                    return Response("400 Bad Request", "text/plain", "Bad command", "");
                }
                return Response("200 OK", "text/plain", "OK", "");
            }

            return Response("404 Not Found", "text/plain", "Not found", "");
        }

        /// <summary>
        /// Every receiver once, even when several tokens' contents hold it.
        /// </summary>
        private List<RemoteFieldBase> GetCommandReceivers()
        {
            List<RemoteFieldBase> oReceivers = new List<RemoteFieldBase>();
            foreach (ContentTokenHandler oHandler in m_oContentTokenHandlers)
            {
                foreach (RemoteFieldBase oReceiver in oHandler.CommandReceivers)
                {
                    if (!oReceivers.Contains(oReceiver))
                    {
                        oReceivers.Add(oReceiver);
                    }
                }
            }
            return oReceivers;
        }

        /// <summary>
        /// The value of the named header (name compared without case), or "" when it is absent.
        /// </summary>
        private static string GetHeader(string Head, string Name)
        {
            foreach (string sLine in Strings.Split(Head, "\r\n"))
            {
                int lColon = sLine.IndexOf(':');
                if (lColon > 0 && string.Equals(sLine.Substring(0, lColon).Trim(), Name, StringComparison.OrdinalIgnoreCase))
                {
                    return sLine.Substring(lColon + 1).Trim();
                }
            }
            return "";
        }

        private static byte[] Response(string Status, string ContentType, string Body, string ExtraHeaders)
        {
            byte[] aBody = Encoding.UTF8.GetBytes(Body);
            string sHead = "HTTP/1.1 " + Status + "\r\n" +
                "Content-Type: " + ContentType + "\r\n" +
                "Content-Length: " + Conversions.ToString(aBody.Length) + "\r\n" +
                "Cache-Control: no-cache\r\n" +
                ExtraHeaders + "\r\n";
            byte[] aHead = Encoding.ASCII.GetBytes(sHead);
            byte[] aResponse = new byte[aHead.Length + aBody.Length];
            aHead.CopyTo(aResponse, 0);
            aBody.CopyTo(aResponse, aHead.Length);
            return aResponse;
        }

        #endregion
    }
}
