/*
 * Renders one RemoteButton as an HTML button element and reports that button as its command
 * receiver. The markup carries the button's field name, the space-separated list of enabled
 * actions taken from the event flags, and the confirmation text HTML-encoded. The
 * CommandReceiversAdded event is declared to satisfy the interface but is never raised here.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
namespace GALRARIX.HttpRemote
{
    class RemoteButtonContent : IRemoteButton
    {
        /// <summary>
        /// Without confirmation text an empty string is passed, so remote-confirm is rendered as an
        /// empty attribute.
        /// </summary>
        internal RemoteButtonContent(
            ref RemoteButton TheRemoteButton,
            string Text,
            RemoteButton.ButtonEventsEnum ButtonEvents) : this(ref TheRemoteButton, Text, ButtonEvents, "")
        {
        }
        internal RemoteButtonContent(
            ref RemoteButton TheRemoteButton,
            string Text,
            RemoteButton.ButtonEventsEnum ButtonEvents,
            string ConfirmText)
        {
            this.m_oRemoteButton = TheRemoteButton;
            this.m_sText = Text;
            this.m_lButtonEvents = ButtonEvents;
            this.m_sConfirmText = ConfirmText;
        }

        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Actions are added in fixed order click, down, up; flags Click | Down (3) give
        /// remote-action='click down', and flags 0 give an empty attribute.
        /// </summary>
        public string GetHtml()
        {
            StringCollection stringCollection = new StringCollection();
            if ((this.m_lButtonEvents & RemoteButton.ButtonEventsEnum.Click) != 0)
            {
                stringCollection.Add("click");
            }
            if ((this.m_lButtonEvents & RemoteButton.ButtonEventsEnum.Down) != 0)
            {
                stringCollection.Add("down");
            }
            if ((this.m_lButtonEvents & RemoteButton.ButtonEventsEnum.Up) != 0)
            {
                stringCollection.Add("up");
            }
            string separator = " ";
            string actions = Common.StringArrayJoin(stringCollection, ref separator);
            return string.Concat(new string[]
            {
                "<button data-inline='true' remote-field='",
                this.m_oRemoteButton.FieldName,
                "' remote-class='button' remote-action='",
                actions,
                "' remote-confirm=\"",
                HttpUtility.HtmlEncode(this.m_sConfirmText),
                "\">",
                this.m_sText,
                "</button>"
            });
        }
        /// <summary>
        /// The button goes through a ref parameter, so whatever
        /// Common.GetRemoteFieldBaseListForItem leaves in it is written back; the cast needs that
        /// value to still be a RemoteButton or null.
        /// </summary>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                RemoteFieldBase theFieldBase = this.m_oRemoteButton;
                List<RemoteFieldBase> remoteFieldBaseListForItem = Common.GetRemoteFieldBaseListForItem(ref theFieldBase);
                this.m_oRemoteButton = (RemoteButton)theFieldBase;
                return remoteFieldBaseListForItem;
            }
        }

        /// <summary>
        /// The button whose field name and receivers this content reports.
        /// </summary>
        private RemoteButton m_oRemoteButton;
        private string m_sText;
        private RemoteButton.ButtonEventsEnum m_lButtonEvents;
        private string m_sConfirmText;
    }
}
