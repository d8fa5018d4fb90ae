using System.Collections.Generic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Interface for remote IPhone-based content, such as a link to "More Info."
    /// This is not the content served by the Remote HTTP server.
    /// </summary>
	internal interface IRemoteContent
	{
        /// <summary>
        /// Gets the HTML for this object.
        /// </summary>
        /// <returns>The HTML representation.</returns>
        string GetHtml();

        /// <summary>
        /// Command receivers have been added to the remote content.
        /// </summary>
        event CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Callback for CommandReceiversAdded.
        /// </summary>
        /// <param name="CommandReceivers">The receivers that were added.</param>
        delegate void CommandReceiversAddedEventHandler(List<RemoteFieldBase> CommandReceivers);

        /// <summary>
        /// Remote fields to make available to the src on device.
        /// </summary>
        /// <value>
        /// A list of <see cref="RemoteFieldBase">RemoteFieldBase</see> objects.
        /// </value>
        List<RemoteFieldBase> CommandReceivers { get; }

    }
}
