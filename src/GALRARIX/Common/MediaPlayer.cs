/*
 * Hosts a Windows Media Player ActiveX control inside a user control and exposes URL, playback,
 * looping, position and state through members that do nothing or return a neutral value when the
 * player could not be created. The constructor runs the designer setup and then SetupControl,
 * which tries to create the player, shows the not-installed label if that failed, sizes the
 * children and builds the open-file filter. Assigning m_oMediaPlayer through its property hooks
 * the ErrorEvent and PlayStateChange handlers, which re-raise player errors as MediaError and the
 * end of media as MediaEnded.
 */
using global::AxWMPLib;
using global::Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GALRARIX.Common
{
    internal partial class MediaPlayer : UserControl
    {

        /// <summary>
        /// Raised with empty EventArgs when the player reports that the current media has finished.
        /// </summary>
        public delegate void MediaEndedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Receives one ErrorDetail for each error item the player reports.
        /// </summary>
        public delegate void MediaErrorEventHandler(object sender, ErrorDetail Details);

        /// <summary>
        /// Simplified play state, where None means no player exists; PlayState folds the player's
        /// many states into the other three.
        /// </summary>
        public enum PlayStateEnum
        {
            None,
            Stopped,
            Playing,
            Paused
        }


        /// <summary>
        /// Read-only description and numeric code copied from one player error item; the internal
        /// constructor keeps creation inside this assembly.
        /// </summary>
        public class ErrorDetail
        {

            private string m_sDescription;

            private int m_iCode;
            internal ErrorDetail(string Description, int Code)
            {
                m_sDescription = Description;
                m_iCode = Code;
            }


            public string Description
            {
                get
                {
                    return m_sDescription;
                }
            }

            public int Code
            {
                get
                {
                    return m_iCode;
                }
            }
        }

        private global::GALRARIX.Common.TextAutoSize m_oNotInstalledAutoSize;

        /// <summary>
        /// True only after the player was constructed and its control created without an exception;
        /// it stays false otherwise.
        /// </summary>
        private bool m_IsMediaPlayerInstalled;

        public event MediaEndedEventHandler MediaEnded;

        public event MediaErrorEventHandler MediaError;

        public MediaPlayer() : base()
        {
            // Keeps the player, transparent panel and label stretched over the whole control
            // whenever it is resized.
            base.SizeChanged += MediaPlayer_SizeChanged;

            m_IsMediaPlayerInstalled = default;
            // Must run before SetupControl, which uses the label, panel and file dialog created
            // here.
            InitializeComponent();
            SetupControl();
        }

        private void UpdateChildBounds()
        {
            // Every child gets the control's full size at the origin, e.g. a 200x150 control gives
            // each child bounds (0, 0, 200, 150).
            var r = new Rectangle(Point.Empty, Size);
            // The player is absent when creation failed, but the panel and label always exist.
            if (m_oMediaPlayer is not null)
            {
                m_oMediaPlayer.Bounds = r;
            }

            pnlTransparent.Bounds = r;
            lblNotInstalled.Bounds = r;
        }

        private void MediaPlayer_SizeChanged(object sender, EventArgs e)
        {
            UpdateChildBounds();
        }

        public bool IsMediaPlayerInstalled()
        {
            return m_IsMediaPlayerInstalled;
        }

        public string URL
        {
            get
            {
                if (m_oMediaPlayer is null)
                {
                    return "";
                }

                return m_oMediaPlayer.URL;
            }

            set
            {
                if (m_oMediaPlayer is null)
                {
                    return;
                }

                // Reassigning the current URL returns early so the player does not reload the same
                // media.
                if (Operators.CompareString(value, m_oMediaPlayer.URL, TextCompare: false) == 0)
                {
                    return;
                }

                m_oMediaPlayer.URL = value;
                // An empty URL also clears the current playlist so nothing stays queued.
                if (Operators.CompareString(value, "", TextCompare: false) == 0)
                {
                    m_oMediaPlayer.currentPlaylist.clear();
                }
            }
        }

        public void SetURLKeepPlayState(string URL)
        {
            // This is captured before the URL changes because autoStart is turned off and the new
            // media would otherwise stay stopped; a paused or stopped player stays that way.
            bool ShouldPlayAfter = PlayState == PlayStateEnum.Playing;
            this.URL = URL;
            if (ShouldPlayAfter)
            {
                Play();
            }
        }

        public string PromptForFile(string CurrentFileName)
        {
            // Seeds the dialog with the current name; cancelling returns an empty string rather
            // than the old name.
            ofdMedia.FileName = CurrentFileName;
            if (ofdMedia.ShowDialog() == DialogResult.OK)
            {
                return ofdMedia.FileName;
            }
            else
            {
                return "";
            }
        }

        public void Play()
        {
            // Play, Pause and StopPlayback are no-ops when no player exists.
            if (m_oMediaPlayer is null)
            {
                return;
            }

            m_oMediaPlayer.Ctlcontrols.play();
        }

        public void Pause()
        {
            if (m_oMediaPlayer is null)
            {
                return;
            }

            m_oMediaPlayer.Ctlcontrols.pause();
        }

        public void StopPlayback()
        {
            if (m_oMediaPlayer is null)
            {
                return;
            }

            m_oMediaPlayer.Ctlcontrols.stop();
        }

        public bool LoopMedia
        {
            get
            {
                if (m_oMediaPlayer is null)
                {
                    return false;
                }

                // Looping is the player's "loop" mode setting; without a player it reads as false
                // and writes are ignored.
                return m_oMediaPlayer.settings.getMode("loop");
            }

            set
            {
                if (m_oMediaPlayer is null)
                {
                    return;
                }

                m_oMediaPlayer.settings.setMode("loop", value);
            }
        }

        [Browsable(false)]
        public double Duration
        {
            get
            {
                if (m_oMediaPlayer is null)
                {
                    return 0.0d;
                }

                // Zero when nothing is loaded; otherwise the loaded media's length in seconds as
                // the player reports it.
                if (m_oMediaPlayer.currentMedia is null)
                {
                    return 0.0d;
                }

                return m_oMediaPlayer.currentMedia.duration;
            }
        }


        [Browsable(false)]
        public double Position
        {
            get
            {
                if (m_oMediaPlayer is null)
                {
                    return 0.0d;
                }

                // Playback position in seconds, read from and written to the player's controls.
                return m_oMediaPlayer.Ctlcontrols.currentPosition;
            }

            set
            {
                if (m_oMediaPlayer is null)
                {
                    return;
                }

                m_oMediaPlayer.Ctlcontrols.currentPosition = value;
            }
        }


        [Browsable(false)]
        public PlayStateEnum PlayState
        {
            get
            {
                if (m_oMediaPlayer is null)
                {
                    return PlayStateEnum.None;
                }

                // Transient states such as buffering, waiting, reconnecting and scanning count as
                // Playing; any other state, including wmppsMediaEnded, falls through to Stopped.
                switch (m_oMediaPlayer.playState)
                {
                    case WMPLib.WMPPlayState.wmppsPaused:
                        {
                            return PlayStateEnum.Paused;
                        }

                    case WMPLib.WMPPlayState.wmppsPlaying:
                    case WMPLib.WMPPlayState.wmppsScanForward:
                    case WMPLib.WMPPlayState.wmppsScanReverse:
                    case WMPLib.WMPPlayState.wmppsBuffering:
                    case WMPLib.WMPPlayState.wmppsWaiting:
                    case WMPLib.WMPPlayState.wmppsReconnecting:
                        {
                            return PlayStateEnum.Playing;
                        }
                }

                return PlayStateEnum.Stopped;
            }
        }

        private void m_oMediaPlayer_ErrorEvent(object sender, EventArgs e)
        {
            if (m_oMediaPlayer is null)
            {
                return;
            }

            if (m_oMediaPlayer.Error is null)
            {
                return;
            }

            // With an errorCount of zero, loopTo is -1 and the loop body never runs.
            int loopTo = checked(m_oMediaPlayer.Error.errorCount - 1);
            for (var i = 0; i <= loopTo; i++)
            {
                var oItem = m_oMediaPlayer.Error[i];
                if (oItem is not null)
                {
                    var ErrDet = new ErrorDetail(oItem.errorDescription, oItem.errorCode);
                    // The event delegate is copied to a local before the null check so a handler
                    // removed in between cannot leave a null to invoke; null error items are
                    // skipped and each remaining one raises MediaError separately.
                    var ErrorHandler = MediaError;
                    if (ErrorHandler is not null)
                    {
                        ErrorHandler(this, ErrDet);
                    }
                }
            }
        }

        private void m_oMediaPlayer_PlayStateChange(object sender, _WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Only the media-ended state is forwarded; every other state change is ignored here
            // and can be read through PlayState.
            switch (e.newState)
            {
                case (int)WMPLib.WMPPlayState.wmppsMediaEnded:
                    {
                        var EndedHandler = MediaEnded;
                        if (EndedHandler is not null)
                        {
                            EndedHandler(this, new EventArgs());
                        }

                        break;
                    }
            }
        }

        private void InitializeMediaPlayer()
        {
            // Construction is the first point of failure; if it throws, the field stays null and
            // the installed flag stays false.
            try
            {
                m_oMediaPlayer = new AxWindowsMediaPlayer();
            }

            catch (Exception)
            {
                m_IsMediaPlayerInstalled = false;
                return;
            }

            // Adding the control and calling CreateControl can still throw; on failure the control
            // is removed and the field cleared, which through the property setter also unhooks its
            // event handlers.
            try
            {
                Controls.Add(m_oMediaPlayer);
                m_oMediaPlayer.CreateControl();
            }

            catch (Exception)
            {
                Controls.Remove(m_oMediaPlayer);
                m_oMediaPlayer = null;
                m_IsMediaPlayerInstalled = false;
                return;
            }

            m_oMediaPlayer.TabStop = false;
            // Moves the transparent panel to the top of the z-order so it sits over the player
            // that was just added.
            Controls.SetChildIndex(pnlTransparent, 0);
            m_IsMediaPlayerInstalled = true;
            var oWMP = m_oMediaPlayer;
            var oWMPSettings = oWMP.settings;
            // With autoStart off, setting URL loads media without playing it; the player's own
            // error dialogs are suppressed, uiMode "none" and the disabled context menu hide its
            // built-in controls, and stretchToFit scales video to the control.
            oWMPSettings.autoStart = false;
            oWMPSettings.enableErrorDialogs = false;
            oWMPSettings.volume = 100;
            oWMPSettings.mute = false;
            oWMP.stretchToFit = true;
            oWMP.uiMode = "none";
            oWMP.enableContextMenu = false;
        }


        private void SetupControl()
        {
            // The player is created first so the installed flag is known before the label's
            // visibility is set, and bounds are applied only after the player has been added.
            InitializeMediaPlayer();
            m_oNotInstalledAutoSize = new TextAutoSize(true, lblNotInstalled);

            lblNotInstalled.Visible = !m_IsMediaPlayerInstalled;

            UpdateChildBounds();

            SetupFilter();
        }

        private void SetupFilter()
        {
            // Filter collects the per-group entries and AllExtensions every pattern across groups;
            // SetupFilterAddOption builds up both by reference.
            string Filter = "";
            string AllExtensions = "";

            SetupFilterAddOption(ref Filter, ref AllExtensions, "Media Playlist", new[] { "asx", "wax", "m3u", "wpl", "wvx", "wmx", "search-ms" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Microsoft Recorded TV Show", new[] { "dvr-ms", "wtv" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "MIDI file (midi)", new[] { "mid", "rmi", "midi" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Movie file (mpeg)", new[] { "mpeg", "mpg", "m1v", "m2v", "mod", "mpa", "mpe", "ifo", "vob" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "MP4 Audio file", new[] { "m4a" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "MP4 Video file", new[] { "mp4", "m4v", "mp4v", "3gp", "3gpp", "3g2", "3gp2" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "MPEG-2 TS Video file", new[] { "m2ts", "m2t", "mts", "ts", "tts" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "QuickTime Movie file", new[] { "mov" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Windows audio file (wav)", new[] { "wav", "snd", "au", "aif", "aifc", "aiff", "wma", "mp2", "mp3", "adts", "adt", "aac" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Windows Media file (asf)", new[] { "asf", "wm", "wma", "wmv", "wmd" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Windows picture file (jpg)", new[] { "jpg", "jpeg" });
            SetupFilterAddOption(ref Filter, ref AllExtensions, "Windows video file (avi)", new[] { "avi", "wmv" });
            // The combined entry goes first, which makes it the dialog's default, and Any File
            // goes last, so the result starts "Media files (all types)|*.asx;*.wax;...|Media
            // Playlist (*.asx;...)|...". Extensions listed in two groups, such as wma and wmv,
            // appear twice in the combined list.
            Filter += "|Any File (*.*)|*.*";
            Filter = $"Media files (all types)|{AllExtensions}|{Filter}";

            ofdMedia.Filter = Filter;
        }

        /// <summary>
        /// Appends one "Name (patterns)|patterns" pair to TheFilter and the group's patterns to
        /// AllExtensions, adding a "|" or ";" separator only when the target is not empty. For "MP4
        /// Audio file" with { "m4a" } on an empty filter, Extensions becomes "*.m4a" and TheFilter
        /// becomes "MP4 Audio file (*.m4a)|*.m4a"; two extensions give "*.dvr-ms;*.wtv".
        /// </summary>
        private void SetupFilterAddOption(ref string TheFilter, ref string AllExtensions, string OptionName, string[] OptionExtensions)
        {
            string Extensions = "";
            if (Operators.CompareString(TheFilter, "", TextCompare: false) != 0)
            {
                TheFilter += "|";
            }

            foreach (string Extension in OptionExtensions)
            {
                if (Operators.CompareString(Extensions, "", TextCompare: false) != 0)
                {
                    Extensions += ";";
                }

                Extensions += $"*.{Extension}";
            }

            if (Operators.CompareString(AllExtensions, "", TextCompare: false) != 0)
            {
                AllExtensions += ";";
            }

            AllExtensions += Extensions;
            TheFilter = $"{TheFilter}{OptionName} ({Extensions})|{Extensions}";
        }
    }
}
