using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace GALRARIX.HttpRemote
{
    /// <summary>
    /// A remotely settable text, identified by its field name: "settext" sets the text sent in
    /// Value, "cleartext" sets it to "".
    /// </summary>
    internal class RemoteTextSet : RemoteFieldBase
    {
        private class RemoteTextSetCommand
        {
            public string Field;
            public string Action;
            public string Value;
        }

        private InstanceKeyGenerator m_oInstanceKey;

        /// <summary>
        /// Raised with the new text for every SETTEXT or CLEARTEXT command on this field.
        /// </summary>
        public event SetTextEventHandler SetText;
        public delegate void SetTextEventHandler(object sender, string NewText);

        public RemoteTextSet(ref string NewFieldName) : base(ref NewFieldName)
        {
            m_oInstanceKey = new InstanceKeyGenerator();
        }

        /// <summary>
        /// Each call yields a new key pairing an entry box with its buttons.
        /// </summary>
        internal int NextInstanceKey()
        {
            return m_oInstanceKey.NextKey();
        }

        public override void ProcessCommand(ref string TheCommand)
        {
            RemoteTextSetCommand oCommand = (RemoteTextSetCommand)JsonConvert.DeserializeObject(TheCommand, typeof(RemoteTextSetCommand));
            if (oCommand.Field != FieldName)
            {
                return;
            }
            switch (Strings.UCase(oCommand.Action))
            {
                case "SETTEXT":
                    SetText?.Invoke(this, oCommand.Value ?? "");
                    break;
                case "CLEARTEXT":
                    SetText?.Invoke(this, "");
                    break;
            }
        }
    }
}
