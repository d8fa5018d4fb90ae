namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Anything the remote server hands the JSON commands posted by the page to.
    /// </summary>
    internal interface IRemoteCommandReceiver
    {
        /// <summary>
        /// The field name a command must carry to be acted on by this receiver.
        /// </summary>
        string FieldName { get; }

        /// <summary>
        /// Processes one JSON command {Field, Action, Value}; commands for other fields are ignored.
        /// </summary>
        void ProcessCommand(ref string TheCommand);
    }
}
