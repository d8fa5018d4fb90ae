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
        /// <param name="sender">The sender, normally a <see cref="IRemoteContent">RemoteContent</see> object.</param>
        event CommandReceiversAddedEventHandler CommandReceiversAdded;
        /// <summary>
        /// Callback for CommandReceiversAdded. It carries only the sender, so handlers read the
        /// receivers from that object's CommandReceivers list.
        /// </summary>
        delegate void CommandReceiversAddedEventHandler(object sender);

        /// <summary>
        /// Remote fields to make available to the src on device.
        /// </summary>
        /// <value>
        /// A list of <see cref="RemoteFieldBase">RemoteFieldBase</see> objects.
        /// </value>
        List<RemoteFieldBase> CommandReceivers { get; }

    }
}
