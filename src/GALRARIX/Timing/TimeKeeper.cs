using System;
using System.Diagnostics;

namespace GALRARIX.Timing
{
    /// <summary>
    /// A clock that counts up or down with real time while it runs. ClockTime has no limits: it
    /// goes below zero or past any maximum, and the handlers clamp what they show.
    /// </summary>
    internal class TimeKeeper
    {
        public enum CountDirectionEnum
        {
            Up,
            Down
        }

        /// <summary>
        /// The clock time when m_oStopwatch was last started or reset.
        /// </summary>
        private TimeSpan m_oBaseTime = TimeSpan.Zero;
        private Stopwatch m_oStopwatch = new Stopwatch();
        private CountDirectionEnum m_Direction = CountDirectionEnum.Down;

        public TimeSpan ClockTime
        {
            get
            {
                if (m_Direction == CountDirectionEnum.Up)
                {
                    return m_oBaseTime + m_oStopwatch.Elapsed;
                }
                return m_oBaseTime - m_oStopwatch.Elapsed;
            }
            // Setting the time keeps the clock running or stopped as it was.
            set
            {
                m_oBaseTime = value;
                if (m_oStopwatch.IsRunning)
                {
                    m_oStopwatch.Restart();
                }
                else
                {
                    m_oStopwatch.Reset();
                }
            }
        }

        /// <summary>
        /// A new direction applies from the current time on; the time already counted stays.
        /// </summary>
        public CountDirectionEnum Direction
        {
            get
            {
                return m_Direction;
            }
            set
            {
                this.ClockTime = this.ClockTime;
                m_Direction = value;
            }
        }

        public bool Running
        {
            get
            {
                return m_oStopwatch.IsRunning;
            }
            set
            {
                if (value == m_oStopwatch.IsRunning)
                {
                    return;
                }
                m_oBaseTime = this.ClockTime;
                m_oStopwatch.Reset();
                if (value)
                {
                    m_oStopwatch.Start();
                }
            }
        }
    }
}
