using GALRARIX.Handlers;
using GALRARIX.HttpRemote;
using GALRARIX.Options;
using GALRARIX.Registration;
using Microsoft.VisualBasic.CompilerServices;

namespace Baseball_Scoreboard_Pro
{
    internal partial class frmScoreboard
    {
        /// <summary>
        /// The text in the index page that the remote content (the innings table) replaces.
        /// </summary>
        private const string cRemoteContentToken = "<!--REMOTE-CONTENT-->";

        /// <summary>
        /// Creates the remote numbers on the inning scores, the page content (a table with a row per
        /// inning: -1 and +1 buttons and a set field for each team) and the server, configured from
        /// m_oRemoteOptions. A server that ran when the program last saved is started again when
        /// the registration allows the web remote. Needs the NumberHandlers.
        /// </summary>
        private void RemoteInitialize()
        {
            m_oScore1VRemote = RemoteNumberNew("Score1V", hScore1V);
            m_oScore2VRemote = RemoteNumberNew("Score2V", hScore2V);
            m_oScore3VRemote = RemoteNumberNew("Score3V", hScore3V);
            m_oScore4VRemote = RemoteNumberNew("Score4V", hScore4V);
            m_oScore5VRemote = RemoteNumberNew("Score5V", hScore5V);
            m_oScore6VRemote = RemoteNumberNew("Score6V", hScore6V);
            m_oScore7VRemote = RemoteNumberNew("Score7V", hScore7V);
            m_oScore8VRemote = RemoteNumberNew("Score8V", hScore8V);
            m_oScore9VRemote = RemoteNumberNew("Score9V", hScore9V);
            m_oScore10VRemote = RemoteNumberNew("Score10V", hScore10V);
            m_oScore1HRemote = RemoteNumberNew("Score1H", hScore1H);
            m_oScore2HRemote = RemoteNumberNew("Score2H", hScore2H);
            m_oScore3HRemote = RemoteNumberNew("Score3H", hScore3H);
            m_oScore4HRemote = RemoteNumberNew("Score4H", hScore4H);
            m_oScore5HRemote = RemoteNumberNew("Score5H", hScore5H);
            m_oScore6HRemote = RemoteNumberNew("Score6H", hScore6H);
            m_oScore7HRemote = RemoteNumberNew("Score7H", hScore7H);
            m_oScore8HRemote = RemoteNumberNew("Score8H", hScore8H);
            m_oScore9HRemote = RemoteNumberNew("Score9H", hScore9H);
            m_oScore10HRemote = RemoteNumberNew("Score10H", hScore10H);

            RemoteNumber[] aVisitor = { m_oScore1VRemote, m_oScore2VRemote, m_oScore3VRemote, m_oScore4VRemote, m_oScore5VRemote, m_oScore6VRemote, m_oScore7VRemote, m_oScore8VRemote, m_oScore9VRemote, m_oScore10VRemote };
            RemoteNumber[] aHome = { m_oScore1HRemote, m_oScore2HRemote, m_oScore3HRemote, m_oScore4HRemote, m_oScore5HRemote, m_oScore6HRemote, m_oScore7HRemote, m_oScore8HRemote, m_oScore9HRemote, m_oScore10HRemote };
            RemoteContentTable oTable = new RemoteContentTable();
            oTable.Add(RemoteTableRow(RemoteHtml("<b>Inning</b>"), RemoteHtml("<b>Visitor</b>"), RemoteHtml("<b>Home</b>")));
            for (int i = 0; i < aVisitor.Length; i++)
            {
                oTable.Add(RemoteTableRow(RemoteHtml(Conversions.ToString(i + 1)), RemoteScoreContent(aVisitor[i]), RemoteScoreContent(aHome[i])));
            }
            m_oContentTokenHandler = new ContentTokenHandler(cRemoteContentToken, oTable);

            m_oRemoteServer = new HttpRemoteServer(My.Resources.Resources.index);
            m_oRemoteServer.ContentTokenHandlers.Add(m_oContentTokenHandler);
            HttpRemoteServer oServer = m_oRemoteServer;
            RemoteConfigureServerFromOptions(ref oServer, ref modScoreboard.m_oRemoteOptions);
            if (Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text(modScoreboard.cTRemoteRunning)))
            {
                string FeatureName = "Web Remote";
                if (modScoreboard.MyReg.FeatureEnable(modScoreboard.cProgramCodeWITHControlScreenWebRemote, ref FeatureName) != RegMain.FeatureStateReturn.Disable)
                {
                    string ProgramName = modScoreboard.cProgramName;
                    RemoteSetServerRunning(true, ref oServer, ref modScoreboard.m_oRemoteOptions, ref ProgramName);
                }
            }
        }

        /// <summary>
        /// Sets the server's user name, password, port, automatic port and preferred automatic port
        /// from the options; a new port is taken at the next start.
        /// </summary>
        internal void RemoteConfigureServerFromOptions(ref HttpRemoteServer Server, ref OptionStore Options)
        {
            Server.BasicAuthUsername = Options.get_Text(modScoreboard.cTRemoteUsername);
            Server.BasicAuthPassword = Options.get_Text(modScoreboard.cTRemotePassword);
            Server.Port = Conversions.ToInteger(Options.get_Text(modScoreboard.cTRemotePort));
            Server.PortAuto = Conversions.ToBoolean(Options.get_Text(modScoreboard.cTRemotePortAuto));
            Server.PortAutoPreferred = Conversions.ToInteger(Options.get_Text(modScoreboard.cTRemotePortAutoPreferred));
        }

        /// <summary>
        /// Starts or stops the server, then saves whether it runs (and the port an automatic start
        /// got, to be preferred next time) under ProgramName.
        /// </summary>
        internal void RemoteSetServerRunning(bool Running, ref HttpRemoteServer Server, ref OptionStore Options, ref string ProgramName)
        {
            if (Running)
            {
                Server.Start();
                if (Server.Running && Server.PortAuto)
                {
                    Options.set_Text(modScoreboard.cTRemotePortAutoPreferred, Conversions.ToString(Server.PortAutoPreferred));
                }
            }
            else
            {
                Server.Stop();
            }
            Options.set_Text(modScoreboard.cTRemoteRunning, Conversions.ToString(Server.Running));
            Options.SaveToRegistry(ProgramName);
        }

        private RemoteNumber RemoteNumberNew(string FieldName, NumberHandler Handler)
        {
            return new RemoteNumber(ref FieldName, ref Handler);
        }

        private IRemoteContent RemoteHtml(string Html)
        {
            return new RemoteContentHtml(ref Html);
        }

        /// <summary>
        /// An inning score on the page: -1 and +1 buttons and a field to set it.
        /// </summary>
        private IRemoteContent RemoteScoreContent(RemoteNumber Number)
        {
            IRemoteButton oButton = Number.GetRemoteContentButtonChange(-1);
            RemoteButtonGroup oButtons = new RemoteButtonGroup(ref oButton);
            oButtons.Add(Number.GetRemoteContentButtonChange(1));
            RemoteContentList oList = new RemoteContentList();
            oList.Add(oButtons);
            oList.Add(Number.GetRemoteContentEntryField(50));
            return oList;
        }

        private RemoteContentTableRow RemoteTableRow(params IRemoteContent[] Cells)
        {
            RemoteContentTableRow oRow = new RemoteContentTableRow();
            foreach (IRemoteContent oContent in Cells)
            {
                IRemoteContent oCellContent = oContent;
                oRow.Add(new RemoteContentTableCell(ref oCellContent));
            }
            return oRow;
        }
    }
}
