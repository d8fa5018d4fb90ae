namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Remote content that renders as a single button, so it can be put in a
    /// <see cref="RemoteButtonGroup">RemoteButtonGroup</see>.
    /// </summary>
    internal interface IRemoteButton : IRemoteContent
    {
    }
}
