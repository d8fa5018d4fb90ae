using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GALRARIX.Handlers;
using Microsoft.VisualBasic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Represents a TextSetHandler for use as remote content.
    /// </summary>
    internal class RemoteTextSetSetTextEntryField : IRemoteContent
    {
        /// <summary>
        /// Backing variable for the TextSetHandler to receive commands from <see cref="RemoteTextSet"/> objects.
        /// </summary>
        private RemoteTextSet m_oRemoteTextSet;
        /// <summary>
        /// Width of the entry field on the devince in pixels.
        /// </summary>
        private long m_lEntryWidth;
        /// <summary>
        /// Maximum length of text in the entry field.  -1 for no maximum.
        /// </summary>
        private long m_lMaxLength;

        /// <summary>
        /// Command receivers have been added to the remote content.
        /// </summary>
        /// <param name="sender">The sender, normally a <see cref="IRemoteContent">RemoteContent</see> object.</param>
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;

        /// <summary>
        /// Constructor that takes on a TextSetHandler for use as remote content.
        /// </summary>
        /// <param name="TheRemoteTextSet"><see cref="RemoteTextSet">RemoteTextSet</see> object to use.</param>
        /// <param name="TheEntryWidth">Width of the entry field on the device.</param>
        /// <param name="TheMaxLength">Maximum number of characters in the entry field.</param>
        internal RemoteTextSetSetTextEntryField(ref RemoteTextSet TheRemoteTextSet, ref long TheEntryWidth, ref long TheMaxLength)
        {
            // The remote text set is kept as given; it supplies the field name and the instance
            // keys used in GetHtml.
            m_oRemoteTextSet = TheRemoteTextSet;
            m_lEntryWidth = TheEntryWidth;
            m_lMaxLength = TheMaxLength;
        }

        /// <summary>
        /// Gets the HTML for this object.
        /// </summary>
        /// <returns>The HTML representation.</returns>
        public string GetHtml()
        {
            string sWidth = "";
            string sMaxLength = "";
            int iInstanceKey = 0;
            // One key per call is shared by the entry and both buttons, so a button press can be
            // matched to the entry rendered beside it. Calling GetHtml twice gives two independent
            // sets.
            iInstanceKey = m_oRemoteTextSet.NextInstanceKey();
            // A width of zero or less leaves the style attribute empty, so the device uses its
            // default width.
            if (m_lEntryWidth > 0)
            {
                sWidth = " width: " + m_lEntryWidth.ToString() + "px;";
            }
            // Zero, or -1 as documented, emits no maxlength attribute, leaving the entry
            // unlimited.
            if (m_lMaxLength > 0)
            {
                sMaxLength = " maxlength=\"" + m_lMaxLength.ToString() + "\"";
            }
            string sHtml = "";

            sHtml = "<table cellspacing=\"3\" cellpadding=\"0\" border=\"0\"><tr>";
            sHtml += "<td colspan='2'>";
            sHtml += "<input style='" + sWidth + "'" + sMaxLength;
            sHtml += " type='text' remote-field='" + m_oRemoteTextSet.FieldName + "' remote-class='textset' remote-action='settext-entry' remote-instance='" + iInstanceKey.ToString() + "'>";
            sHtml += "</td></tr>";
            sHtml += "<tr><td>";
            sHtml += "<div data-role=\"controlgroup\" data-type=\"horizontal\">";
            sHtml += "<button data-inline='true' remote-field='" + m_oRemoteTextSet.FieldName + "' remote-class='textset' remote-action='settext-button' remote-instance='" + iInstanceKey.ToString() + "'>Set</button>";
            sHtml += "<button data-inline='true' remote-field='" + m_oRemoteTextSet.FieldName + "' remote-class='textset' remote-action='cleartext-button' remote-instance='" + iInstanceKey.ToString() + "'>Clear Text</button>";
            sHtml += "</div>";
            sHtml += "</td></tr></table>";

            return sHtml;
        }

        /// <summary>
        /// Remote fields to make available to the src on device.
        /// </summary>
        /// <value>
        /// A list of <see cref="RemoteFieldBase">RemoteFieldBase</see> objects.
        /// </value>
        public List<RemoteFieldBase> CommandReceivers
        {
            get
            {
                // The helper takes the item by reference; the cast back expects it to still be a
                // RemoteTextSet and throws InvalidCastException otherwise.
                RemoteFieldBase oRemoteContentItem = m_oRemoteTextSet;
                List<RemoteFieldBase> oList = Common.GetRemoteFieldBaseListForItem(ref oRemoteContentItem);
                m_oRemoteTextSet = (RemoteTextSet)oRemoteContentItem;
                return oList;
            }
        }
    }
}
