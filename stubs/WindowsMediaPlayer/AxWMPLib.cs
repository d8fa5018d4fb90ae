// Stand-in for AxWMPLib, the Windows Media Player ActiveX control (a Windows-only renderer): the members the program calls. It plays nothing and shows nothing.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    internal class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    internal delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    /// <summary>
    /// Keeps the URL and settings it is given and goes through the play states as play, pause
    /// and stop are called (raising PlayStateChange), without reading or showing the media.
    /// Media never ends and no error is reported.
    /// </summary>
    internal class AxWindowsMediaPlayer : Control, IWMPControls, IWMPSettings, IWMPPlaylist, IWMPMedia, IWMPError
    {
        private string m_sURL = "";
        private WMPPlayState m_oPlayState = WMPPlayState.wmppsUndefined;
        private readonly Dictionary<string, bool> m_oModes = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        public event EventHandler ErrorEvent;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        /// <summary>
        /// A new URL stops what was playing; with autoStart it starts playing at once.
        /// </summary>
        public string URL
        {
            get
            {
                return m_sURL;
            }
            set
            {
                m_sURL = value ?? "";
                currentPosition = 0.0d;
                SetPlayState(WMPPlayState.wmppsStopped);
                if (autoStart)
                    play();
            }
        }

        public WMPPlayState playState
        {
            get { return m_oPlayState; }
        }

        public IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public IWMPSettings settings
        {
            get { return this; }
        }

        public IWMPPlaylist currentPlaylist
        {
            get { return this; }
        }

        /// <summary>
        /// Null while there is no URL.
        /// </summary>
        public IWMPMedia currentMedia
        {
            get { return m_sURL.Length == 0 ? null : this; }
        }

        public IWMPError Error
        {
            get { return this; }
        }

        public bool stretchToFit { get; set; }

        public string uiMode { get; set; } = "full";

        public bool enableContextMenu { get; set; } = true;

        public double currentPosition { get; set; }

        public bool autoStart { get; set; } = true;

        public bool enableErrorDialogs { get; set; }

        public int volume { get; set; } = 50;

        public bool mute { get; set; }

        /// <summary>
        /// The length is not read from the media: always 0.
        /// </summary>
        public double duration
        {
            get { return 0.0d; }
        }

        public int errorCount
        {
            get { return 0; }
        }

        public IWMPErrorItem this[int dwIndex]
        {
            get { throw new ArgumentOutOfRangeException(nameof(dwIndex)); }
        }

        /// <summary>
        /// Plays when there is a URL.
        /// </summary>
        public void play()
        {
            if (m_sURL.Length != 0)
                SetPlayState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            if (m_oPlayState == WMPPlayState.wmppsPlaying)
                SetPlayState(WMPPlayState.wmppsPaused);
        }

        public void stop()
        {
            currentPosition = 0.0d;
            if (m_oPlayState == WMPPlayState.wmppsPlaying || m_oPlayState == WMPPlayState.wmppsPaused)
                SetPlayState(WMPPlayState.wmppsStopped);
        }

        /// <summary>
        /// Modes such as "loop"; a mode never set is off.
        /// </summary>
        public bool getMode(string bstrMode)
        {
            bool bValue;
            return m_oModes.TryGetValue(bstrMode, out bValue) && bValue;
        }

        public void setMode(string bstrMode, bool varfMode)
        {
            m_oModes[bstrMode] = varfMode;
        }

        /// <summary>
        /// Empties the playlist: the URL goes and playing stops.
        /// </summary>
        public void clear()
        {
            m_sURL = "";
            stop();
        }

        private void SetPlayState(WMPPlayState NewState)
        {
            if (NewState == m_oPlayState)
                return;
            m_oPlayState = NewState;
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)NewState));
        }
    }
}
