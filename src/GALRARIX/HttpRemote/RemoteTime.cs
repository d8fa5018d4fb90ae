using System;
using System.Linq;
using GALRARIX.Handlers;
using Newtonsoft.Json;
using Microsoft.VisualBasic;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// Handles remote control of a time amount, such as a regulation running time.
    /// </summary>
	internal class RemoteTime : RemoteFieldBase
	{
        /// <summary>
        /// Time handler associated with this object.
        /// </summary>
        private TimeHandler m_oTimeHandler;
        /// <summary>
        /// Seconds handler associated with this object.
        /// </summary>
        private SecondsHandler m_oSecondsHandler;
        /// <summary>
        /// Class to generate instance keys for a page.
        /// </summary>
        private InstanceKeyGenerator m_oInstanceKey;

        /// <summary>
        /// When the time is to be set.
        /// </summary>
        /// <param name="sender">The sender, normally this <see cref="RemoteTime">RemoteTime</see> object.</param>
        /// <param name="NewTime">The time to be set.</param>
        public event SetTimeEventHandler SetTime;
        public delegate void SetTimeEventHandler(object sender, System.TimeSpan NewTime);

        /// <summary>
        /// When a local value is to be set.  The event parameter indicates "beginning" if true.
        /// This is when a handler's Time property is to be updated directly, and not via the event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="Setting">True at the beginning of the setting proccess, false afterwards.
        /// Use this parameter to set an IsSetting property to true (at the beginning).</param>
        public event SettingValueEventHandler SettingValue;
        public delegate void SettingValueEventHandler(object sender, bool Setting);

        /// <summary>
        /// Structure for remote command.
        /// </summary>
        private class RemoteTimeCommand
        {
            public string Field;
            public string Action;
            public string Value;
        }

        /// <summary>
        /// Constructor requiring a field name to identify the object with commands from the IPhone.
        /// </summary>
        /// <param name="NewFieldName">The name of the field.</param>
        public RemoteTime(ref string NewFieldName) : base(ref NewFieldName)
		{
            // Keys come from a generator owned by this object, so they are unique only among the
            // fields built for this time value.
            m_oInstanceKey = new InstanceKeyGenerator();
		}

        /// <summary>
        /// Constructor for a <see cref="TimeHandler">TimeHandler</see> to have remote access control.
        /// </summary>
        /// <param name="NewFieldName">The name of the field.</param>
        /// <param name="NewTimeHandler">The new time handler.</param>
        public RemoteTime(ref string NewFieldName, ref TimeHandler NewTimeHandler)
            : this(ref NewFieldName)
        {
            m_oTimeHandler = NewTimeHandler;
        }

        /// <summary>
        /// Constructor for a <see cref="SecondsHandler">SecondsHandler</see> to have remote access control.
        /// </summary>
        /// <param name="NewFieldName">The name of the field.</param>
        /// <param name="NewSecondsHandler">The new seconds handler.</param>
        public RemoteTime(ref string NewFieldName, ref GALRARIX.Handlers.SecondsHandler NewSecondsHandler)
            : this(ref NewFieldName)
        {
            m_oSecondsHandler = NewSecondsHandler;
        }

        internal int NextInstanceKey()
        {
            return m_oInstanceKey.NextKey();
        }

        /// <summary>
        /// Processes commands from Remote (JSON format).
        /// </summary>
        /// <param name="TheCommand">The command to use.</param>
        public override void ProcessCommand(ref string TheCommand)
        {
            RemoteTimeCommand oCommand = null;
            oCommand = (RemoteTimeCommand)JsonConvert.DeserializeObject(TheCommand, typeof(RemoteTimeCommand));
            // Commands for any other field are ignored, so the same command string can be passed
            // to every remote object.
            if (oCommand.Field != FieldName)
            {
                return;
            }
            // The action is compared in upper case, so "set", "Set" and "SET" all match; other
            // actions do nothing.
            string action = Strings.UCase(oCommand.Action);
            if (action == "SET")
            {
                // Value is a tick count in 100 ns units: "600000000" becomes one minute. A value
                // that does not parse leaves TimeSpan.Zero, which is still raised and applied.
                long lTicks = 0;
                System.TimeSpan TheTime = default(System.TimeSpan);
                if (long.TryParse(oCommand.Value, out lTicks))
                {
                    TheTime = new System.TimeSpan(lTicks);
                }
                // Subscribers see the new time before any linked handler is updated.
                SetTime?.Invoke(this, TheTime);
                // Each constructor links at most one handler; both checks run so either kind is
                // served.
                if (m_oTimeHandler != null)
                {
                    SetHandlerTime(TheTime);
                }
                if (m_oSecondsHandler != null)
                {
                    SetHandlerSeconds(TheTime);
                }
            }
        }

        /// <summary>
        /// Sets the <see cref="TimeHandler">TimeHandler</see>.
        /// </summary>
        private void SetHandlerTime(System.TimeSpan NewTime)
        {
            // The true/false pair brackets the assignment so listeners can tell this change came
            // from a remote command. If the setter throws, the closing false is not raised.
            SettingValue?.Invoke(this, true);
            m_oTimeHandler.Time = NewTime;
            SettingValue?.Invoke(this, false);
        }

        /// <summary>
        /// Sets the <see cref="SecondsHandler">SecondsHandler</see>.
        /// </summary>
        private void SetHandlerSeconds(System.TimeSpan NewTime)
        {
            SettingValue?.Invoke(this, true);
            m_oSecondsHandler.Time = NewTime;
            SettingValue?.Invoke(this, false);
        }

        /// <summary>
        /// Widths of zero or less omit the matching box; PartialSecondsDivisor sets how many
        /// partial units make one second.
        /// </summary>
        public RemoteTimeEntryField GetRemoteContentEntryField(long WidthMinutes, long WidthSeconds, long PartialSecondsWidth, string PartialSecondsText,
            long PartialSecondsDivisor)
        {
            RemoteTime oRemoteTime = this;
            return new RemoteTimeEntryField(ref oRemoteTime, WidthMinutes, WidthSeconds, PartialSecondsWidth, PartialSecondsText, PartialSecondsDivisor);
        }

	}
}
