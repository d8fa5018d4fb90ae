/*
 * Represents one named numeric field that the remote page can set or change, and builds the HTML
 * controls that send those commands. ProcessCommand parses a JSON command and ignores it unless
 * its Field matches this field's name. It then raises SetNumber or ChangeNumber and, if a
 * NumberHandler was supplied, writes the new value through SetHandlerValue. SetHandlerValue
 * brackets that write with SettingHandler(true) and SettingHandler(false). The factory methods
 * hand this instance to entry-field and button objects, which read FieldName for their markup;
 * entry fields also draw keys from the shared generator through NextInstanceKey.
 */
using GALRARIX.Handlers;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace GALRARIX.HttpRemote
{
    internal class RemoteNumber : RemoteFieldBase
    {
        /// <summary>
        /// Target shape for the incoming JSON. All three members are strings, so values arrive as
        /// text: SET passes Value on as is, and only CHANGE parses it as a number.
        /// </summary>
        private class RemoteNumberCommand
        {
            public string Field;
            public string Action;
            public string Value;
        }

		#region "Events"

		#region "SetNumber"

		#region "Code"

		public delegate void SetNumberEventHandler(object sender, string NewNumber);
		private SetNumberEventHandler SetNumberEvent;
		public event SetNumberEventHandler SetNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetNumberEvent = (SetNumberEventHandler)System.Delegate.Combine(SetNumberEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				SetNumberEvent = (SetNumberEventHandler)System.Delegate.Remove(SetNumberEvent, value);
			}
		}

		#endregion

		#endregion

		#region "ChangeNumber"

		#region "Code"

		public delegate void ChangeNumberEventHandler(object sender, string ChangeAmount);
		private ChangeNumberEventHandler ChangeNumberEvent;
		public event ChangeNumberEventHandler ChangeNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ChangeNumberEvent = (ChangeNumberEventHandler)System.Delegate.Combine(ChangeNumberEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ChangeNumberEvent = (ChangeNumberEventHandler)System.Delegate.Remove(ChangeNumberEvent, value);
			}
		}

		#endregion

		#endregion

		#region "SettingHandler"

		#region "Code"

		public delegate void SettingHandlerEventHandler(object sender, bool Setting);
		private SettingHandlerEventHandler SettingHandlerEvent;
		public event SettingHandlerEventHandler SettingHandler
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SettingHandlerEvent = (SettingHandlerEventHandler)System.Delegate.Combine(SettingHandlerEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				SettingHandlerEvent = (SettingHandlerEventHandler)System.Delegate.Remove(SettingHandlerEvent, value);
			}
		}

		#endregion

		#endregion

		#endregion

		#region "Classes"

		/// <summary>
		/// A typed list of button groups that adds no members of its own.
		/// </summary>
		public class ButtonGroupSet : System.Collections.Generic.List<RemoteButtonGroup>
		{
		}

		#endregion

		#region "Functions"

		#region "Public"

		public RemoteNumber(ref string NewFieldName, ref NumberHandler NewNumberHandler) : base(ref NewFieldName)
        {
		    // Each RemoteNumber owns one generator, shared by every entry field it creates.
		    m_oInstanceKey = new InstanceKeyGenerator();
            m_oNumberHandler = NewNumberHandler;
        }

        /// <summary>
        /// RemoteNumberEntryField.GetHtml calls this on every render, so each render draws a key
        /// from this field's generator.
        /// </summary>
        internal int NextInstanceKey()
        {
            return this.m_oInstanceKey.NextKey();
        }

        public override void ProcessCommand(ref string TheCommand)
        {
            // The command is a JSON string.
            // Deserialize into the RemoteNumberCommand type defined above.
            var oCommand = (RemoteNumberCommand)Newtonsoft.Json.JsonConvert.DeserializeObject(TheCommand, typeof(RemoteNumberCommand));

            // Check if the command is on me
            if (Operators.CompareString(oCommand.Field, this.FieldName, false) != 0)
            {
                return;
            }

            // Action is upper-cased, so "set" and "Set" both match. Any other action falls through
            // the switch and does nothing.
            switch (Strings.UCase(oCommand.Action))
            {
                case "SET":

                    {
                        // Subscribers are raised before the handler is written, so they see the
                        // requested value while the handler still holds the old one.
                        this.SetNumberEvent?.Invoke(this, oCommand.Value);
                        if (this.m_oNumberHandler != null)
                        {
                            SetHandlerValue(oCommand.Value);
                        }
                        break;
                    }

                case "CHANGE":

                    {
                        this.ChangeNumberEvent?.Invoke(this, oCommand.Value);
                        if (this.m_oNumberHandler != null)
                        {
                            // Val reads the leading number of each string and yields 0 when there
                            // is none. For example, handler value "5" and command value "-2" give
                            // 3, stored as "3"; a blank handler value counts as 0.
                            SetHandlerValue(Conversions.ToString(Conversion.Val(this.m_oNumberHandler.Value) + Conversion.Val(oCommand.Value)));
                        }
                        break;
                    }
            }
        }

        private void SetHandlerValue(string NewValue)
        {
            {
                // Raising true, then writing, then raising false, in that order, lets listeners
                // recognize that the handler change in between came from this field.
                this.SettingHandlerEvent?.Invoke(this, true);
            }

            {
                m_oNumberHandler.Value = NewValue;
            }

            {
                this.SettingHandlerEvent?.Invoke(this, false);
            }
        }

        public IRemoteContent GetRemoteContentEntryField(long EntryWidth)
        {
		    // The constructors take the number by ref, so this is copied to a local first. Without
		    // a Text argument the label defaults to "Set".
		    RemoteNumber oRN = this;
            string sText = "Set";
            return new RemoteNumberEntryField(ref oRN, ref EntryWidth, ref sText);
        }

        public IRemoteContent GetRemoteContentEntryField(long EntryWidth, string Text)
        {
		    RemoteNumber oRN = this;
            return new RemoteNumberEntryField(ref oRN, ref EntryWidth, ref Text);
        }

        /// <summary>
        /// Without a Text argument, the button label is the signed amount, for example +5.
        /// </summary>
        public RemoteNumberButtonChange GetRemoteContentButtonChange(long ChangeAmount)
        {
		    RemoteNumber oRN = this;
            return new RemoteNumberButtonChange(ref oRN, ChangeAmount);
        }

        public RemoteNumberButtonChange GetRemoteContentButtonChange(long ChangeAmount, string Text)
        {
		    RemoteNumber oRN = this;
            return new RemoteNumberButtonChange(ref oRN, ChangeAmount, Text);
        }

        /// <summary>
        /// Without a Text argument, the button label is the amount itself.
        /// </summary>
        public RemoteNumberButtonSet GetRemoteContentButtonSet(long SetAmount)
        {
		    RemoteNumber oRN = this;
            return new RemoteNumberButtonSet(ref oRN, SetAmount);
        }

        public RemoteNumberButtonSet GetRemoteContentButtonSet(long SetAmount, string Text)
        {
		    RemoteNumber oRN = this;
            return new RemoteNumberButtonSet(ref oRN, SetAmount, Text);
        }

		#endregion

		#endregion

		#region "Properties"

        // Handler field on RemoteNumber
        private NumberHandler m_oNumberHandler;
        private InstanceKeyGenerator m_oInstanceKey;

		#endregion

    }
}
