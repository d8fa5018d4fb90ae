// Stand-in for WMPLib, the Windows Media Player type library (a Windows-only renderer): the members the program calls.
namespace WMPLib
{
    /// <summary>
    /// Play states, with the player's numbers (PlayStateChange reports them as int).
    /// </summary>
    internal enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsReconnecting = 11
    }

    internal interface IWMPControls
    {
        double currentPosition { get; set; }

        void play();

        void pause();

        void stop();
    }

    internal interface IWMPSettings
    {
        bool autoStart { get; set; }

        bool enableErrorDialogs { get; set; }

        int volume { get; set; }

        bool mute { get; set; }

        bool getMode(string bstrMode);

        void setMode(string bstrMode, bool varfMode);
    }

    internal interface IWMPPlaylist
    {
        void clear();
    }

    internal interface IWMPMedia
    {
        double duration { get; }
    }

    internal interface IWMPError
    {
        int errorCount { get; }

        IWMPErrorItem this[int dwIndex] { get; }
    }

    internal interface IWMPErrorItem
    {
        int errorCode { get; }

        string errorDescription { get; }
    }
}
