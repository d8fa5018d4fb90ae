using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Puts the HTML of a piece of remote content in place of a token in the served page, and
    /// keeps the list of that content's command receivers (each one once), including those it
    /// adds later.
    /// </summary>
    internal class ContentTokenHandler
    {
        private string m_sToken;
        private List<RemoteFieldBase> m_oCommandReceivers = new List<RemoteFieldBase>();

        private IRemoteContent _m_oContent;
        private IRemoteContent m_oContent
        {
            get
            {
                return _m_oContent;
            }
            set
            {
                if (_m_oContent != null)
                {
                    _m_oContent.CommandReceiversAdded -= m_oContent_CommandReceiversAdded;
                }
                _m_oContent = value;
                if (_m_oContent != null)
                {
                    _m_oContent.CommandReceiversAdded += m_oContent_CommandReceiversAdded;
                }
            }
        }

        public ContentTokenHandler(string Token, IRemoteContent Content)
        {
            m_sToken = Token;
            this.Content = Content;
        }

        /// <summary>
        /// The text in the page that the content's HTML replaces.
        /// </summary>
        public string Token
        {
            get
            {
                return m_sToken;
            }
        }

        public IRemoteContent Content
        {
            get
            {
                return m_oContent;
            }
            set
            {
                m_oContent = value;
                m_oCommandReceivers.Clear();
                if (m_oContent != null)
                {
                    AddCommandReceivers(m_oContent.CommandReceivers);
                }
            }
        }

        /// <summary>
        /// The receivers the posted commands go to.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                return new List<RemoteFieldBase>(m_oCommandReceivers);
            }
        }

        /// <summary>
        /// The page with every occurrence of the token replaced by the content's HTML.
        /// </summary>
        public string ReplaceToken(string Page)
        {
            if (m_oContent == null)
            {
                return Page.Replace(m_sToken, "");
            }
            return Page.Replace(m_sToken, m_oContent.GetHtml());
        }

        private void m_oContent_CommandReceiversAdded(List<RemoteFieldBase> CommandReceivers)
        {
            AddCommandReceivers(CommandReceivers);
        }

        private void AddCommandReceivers(List<RemoteFieldBase> CommandReceivers)
        {
            foreach (RemoteFieldBase oReceiver in CommandReceivers)
            {
                if (!m_oCommandReceivers.Contains(oReceiver))
                {
                    m_oCommandReceivers.Add(oReceiver);
                }
            }
        }
    }
}
