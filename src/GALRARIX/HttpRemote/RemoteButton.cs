/*
 * Receives JSON commands for one named button field and turns them into Click, Down or Up events,
 * and creates HTML renderers for the button. ProcessCommand deserializes the command and drops it
 * unless its Field equals this field's name. It then matches the Action case-insensitively and
 * invokes the matching event if anyone subscribed. The event flags given at construction are
 * stored and handed to every RemoteButtonContent made by GetRemoteContentButton, so the rendered
 * button only reports the actions chosen here.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Web;
namespace GALRARIX.HttpRemote
{
    class RemoteButton : RemoteFieldBase
    {
        /// <summary>
        /// The values are distinct powers of two so they can be OR-ed together; for example Click |
        /// Up is 5, which RemoteButtonContent renders as "click up".
        /// </summary>
        public enum ButtonEventsEnum
        {
            Click = 1,
            Down = 2,
            Up = 4
        }
        /// <summary>
        /// Shape of the incoming JSON, e.g. {"Field":"name","Action":"down"}; the JSON property
        /// names must match these field names.
        /// </summary>
        private class RemoteButtonCommand
        {
            public string Field;
            public string Action;
        }
        /// <summary>
        /// Defaults to reporting clicks only.
        /// </summary>
        public RemoteButton(ref string NewFieldName) : this(ref NewFieldName, RemoteButton.ButtonEventsEnum.Click)
        {
        }
        public RemoteButton(
            ref string NewFieldName,
            RemoteButton.ButtonEventsEnum ButtonEvents) : base(ref NewFieldName)
        {
            this.m_lButtonEvents = ButtonEvents;
        }

        public delegate void ClickEventHandler(
            object sender,
            EventArgs e);
        public event ClickEventHandler Click;
        public delegate void DownEventHandler(
            object sender,
            EventArgs e);
        public event DownEventHandler Down;
        public delegate void UpEventHandler(
            object sender,
            EventArgs e);
        public event UpEventHandler Up;
        /// <summary>
        /// A command for another field returns without effect, as does an unrecognised action or an
        /// action with no subscribed handler.
        /// </summary>
        public override void ProcessCommand(ref string TheCommand)
        {
            RemoteButton.RemoteButtonCommand remoteButtonCommand = (RemoteButton.RemoteButtonCommand)JsonConvert.DeserializeObject(TheCommand, typeof(RemoteButton.RemoteButtonCommand));
            // Compared with binary, case-sensitive comparison, so "Btn" does not match "btn".
            if (Operators.CompareString(remoteButtonCommand.Field, this.FieldName, false) != 0)
            {
                return;
            }
            // Upper-casing the action makes "click", "Click" and "CLICK" all select the Click
            // event.
            string upperAction = Strings.UCase(remoteButtonCommand.Action);
            if (Operators.CompareString(upperAction, "CLICK", false) == 0)
            {
                // Copying the delegate to a local before the null test keeps an unsubscribe
                // between test and call from invoking null.
                RemoteButton.ClickEventHandler clickEvent = this.Click;
                if (clickEvent != null)
                {
                    clickEvent(this, EventArgs.Empty);
                    return;
                }
            }
            else
            {
                if (Operators.CompareString(upperAction, "DOWN", false) == 0)
                {
                    RemoteButton.DownEventHandler downEvent = this.Down;
                    if (downEvent != null)
                    {
                        downEvent(this, EventArgs.Empty);
                        return;
                    }
                }
                else
                {
                    if (Operators.CompareString(upperAction, "UP", false) == 0)
                    {
                        RemoteButton.UpEventHandler upEvent = this.Up;
                        if (upEvent != null)
                        {
                            upEvent(this, EventArgs.Empty);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The local copy of this is needed only because the RemoteButtonContent constructor takes
        /// the button by ref.
        /// </summary>
        public RemoteButtonContent GetRemoteContentButton(string Text)
        {
            RemoteButton theRemoteButton = this;
            return new RemoteButtonContent(ref theRemoteButton, Text, this.m_lButtonEvents);
        }
        public RemoteButtonContent GetRemoteContentButton(
            string Text,
            string ConfirmText)
        {
            RemoteButton theRemoteButton = this;
            return new RemoteButtonContent(ref theRemoteButton, Text, this.m_lButtonEvents, ConfirmText);
        }
        /// <summary>
        /// Set once by the constructor and passed to each RemoteButtonContent created afterwards.
        /// </summary>
        private RemoteButton.ButtonEventsEnum m_lButtonEvents;
    }
}
