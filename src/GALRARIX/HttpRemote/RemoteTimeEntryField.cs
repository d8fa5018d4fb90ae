using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;

namespace GALRARIX.HttpRemote
{
	/// <summary>
	/// Represents a TimeHandler/regulation time entry field for use as remote content.
	/// </summary>
	internal class RemoteTimeEntryField : IRemoteContent
	{
        /// <summary>
        /// Backing variable for the TimeHandler to receive commands from <see cref="RemoteTime"/> objects.
        /// </summary>
        private RemoteTime m_oRemoteTime;
        /// <summary>
        /// Width of the minutes entry field on the devince in pixels.
        /// </summary>
        private long m_lWidthMinutes;
        /// <summary>
        /// Width of the seconds entry field on the devince in pixels.
        /// </summary>
        private long m_lWidthSeconds;
        /// <summary>
        /// Width of the partial seconds entry field on the devince in pixels.
        /// </summary>
        private long m_lPartialSecondsWidth;
        /// <summary>
        /// Text to show for the label of the partial seconds edit box on the devince.
        /// </summary>
        private string m_sPartialSecondsText;
        /// <summary>
        /// Divisor for partial seconds to times the last value by.  0 = no partial seconds.
        /// </summary>
		private long m_lPartialSecondsDivisor;


        /// <summary>
        /// Command receivers have been added to the remote content.
        /// </summary>
        /// <param name="sender">The sender, normally a <see cref="IRemoteContent">RemoteContent</see> object.</param>
        public event IRemoteContent.CommandReceiversAddedEventHandler CommandReceiversAdded;

        /// <summary>
        /// Constructor that takes on a RemoteTime to remote control its time.
        /// </summary>
        /// <param name="TheRemoteTime">The <see cref="RemoteTime">RemoteTime</see> object to remote control.</param>
        internal RemoteTimeEntryField(ref RemoteTime TheRemoteTime, long WidthMinutes, long WidthSeconds, 
            long PartialSecondsWidth, string PartialSecondsText, long PartialSecondsDivisor)
        {
            // No values are checked here; GetHtml treats widths of zero or less as "omit this box"
            // and a divisor of zero or less as "no partial seconds".
            m_oRemoteTime = TheRemoteTime;
            m_lWidthMinutes = WidthMinutes;
            m_lWidthSeconds = WidthSeconds;
            m_lPartialSecondsWidth = PartialSecondsWidth;
            m_sPartialSecondsText = PartialSecondsText;
            m_lPartialSecondsDivisor = PartialSecondsDivisor;
        }

        /// <summary>
        /// Gets the HTML for this object.
        /// </summary>
        /// <returns>The HTML representation.</returns>
        public string GetHtml()
        {
            string sHtml = "";
            bool NeedSpacer = false;
            long lMultiplier = 0;
            int iInstanceKey = 0;
            // A single key is shared by all boxes and the Set button in this table, tying them
            // together as one entry.
            iInstanceKey = m_oRemoteTime.NextInstanceKey();
            sHtml += "<table cellspacing=\"0\" cellpadding=\"0\" border=\"0\">\r\n";
            sHtml += "   <tr>\r\n";
            string sLabel = "Min";
            string sSubType = "minutes";
            // Multipliers are TimeSpan ticks per unit of the box: TicksPerMinute = 600,000,000
            // ticks is one minute, matching the tick count that RemoteTime.ProcessCommand parses.
            GetHtmlSingleEntry(iInstanceKey, ref sHtml, ref sLabel, ref sSubType, m_lWidthMinutes, ref NeedSpacer, System.TimeSpan.TicksPerMinute);
            sLabel = "Sec";
            sSubType = "seconds";
            // 10,000,000 ticks is one second.
            GetHtmlSingleEntry(iInstanceKey, ref sHtml, ref sLabel, ref sSubType, m_lWidthSeconds, ref NeedSpacer, System.TimeSpan.TicksPerSecond);
            if (m_lPartialSecondsDivisor > 0)
            {
                // Integer division: divisor 10 gives 1,000,000 ticks (a tenth of a second), and
                // divisor 3 truncates to 3,333,333. With no divisor the multiplier stays 0.
                lMultiplier = System.TimeSpan.TicksPerSecond / m_lPartialSecondsDivisor;
            }
            sSubType = "partialseconds";
            // The partial-seconds box is still rendered when its width is positive even if the
            // divisor is zero; it then carries multiplier 0.
            GetHtmlSingleEntry(iInstanceKey, ref sHtml, ref m_sPartialSecondsText, ref sSubType, m_lPartialSecondsWidth, ref NeedSpacer, lMultiplier);
            sHtml += "      <td><div data-role=\"controlgroup\" data-type=\"horizontal\"><button data-inline='true' remote-field='" + m_oRemoteTime.FieldName + "' remote-class='time' remote-action='set-button' remote-instance='" + iInstanceKey.ToString() + "'>Set</button></div></td>\r\n";
            sHtml += "   </tr>\r\n";
            sHtml += "</table>";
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
                RemoteFieldBase oRemoteContentItem = m_oRemoteTime;
				List<RemoteFieldBase> oList = Common.GetRemoteFieldBaseListForItem(ref oRemoteContentItem);
                m_oRemoteTime = (RemoteTime)oRemoteContentItem;
				return oList;
			}
		}

        /// <summary>
        /// Gets the HTML for a single entry field
        /// </summary>
        /// <param name="Content">The content.</param>
        /// <param name="LabelText">The label text.</param>
        /// <param name="ActionSubType">The action sub type.</param>
        /// <param name="PixelWidth">Width of the pixel.</param>
        /// <param name="NeedSpacer">if set to <c>true</c> [need spacer].</param>
        /// <param name="Multiplier">The multiplier to go with this sub type.</param>
		private void GetHtmlSingleEntry(int InstanceKey, ref string Content, ref string LabelText, ref string ActionSubType, long PixelWidth, ref bool NeedSpacer, long Multiplier)
		{
			// A box is drawn only for a positive width, and a spacer cell goes before every drawn
			// box except the first, so omitted boxes leave no gaps.
			if (PixelWidth > 0)
			{
				if (NeedSpacer)
				{
					Content += GetHtmlSpacer();
				}
				Content += GetHtmlForSingleEntryBox(InstanceKey, ref LabelText, ref ActionSubType, PixelWidth, Multiplier);
				NeedSpacer = true;
			}
		}


        /// <summary>
        /// Gets the HTML for the single entry box.
        /// </summary>
        /// <param name="LabelText">The label text.</param>
        /// <param name="ActionSubType">The action sub type.</param>
        /// <param name="PixelWidth">Width of the pixel.</param>
        private string GetHtmlForSingleEntryBox(int InstanceKey, ref string LabelText, ref string ActionSubType, long PixelWidth, long Multiplier)
		{
			string sHtml = "";
			sHtml = "      <td>" + LabelText + ":&nbsp;</td>\r\n";
            sHtml += "      <td><input style='width: " + PixelWidth.ToString() + "px;'";
            sHtml += " type='number' remote-field='" + m_oRemoteTime.FieldName + "' ";
            sHtml += "remote-class='time' ";
            sHtml += "remote-action='set-entry' ";
            sHtml += "remote-instance='" + InstanceKey.ToString() + "' ";
            // Apart from the label and width, remote-multiplier is the only difference between
            // boxes; it gives how many ticks one unit in this box is worth.
            sHtml += "remote-multiplier='" + Multiplier.ToString() + "'></td>";
			return sHtml;
		}
				
        /// <summary>
        /// Gets the HTML for a spacer.
        /// </summary>
		private string GetHtmlSpacer()
		{
			return "      <td>&nbsp;</td>\r\n";
		}
	}
}
