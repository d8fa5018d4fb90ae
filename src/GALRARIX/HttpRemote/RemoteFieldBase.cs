/*
 * Abstract base for command-receiving remote fields: it keeps the field name given at construction
 * and leaves ProcessCommand to each subclass.
 */
using System.Runtime.CompilerServices;

namespace GALRARIX.HttpRemote
{
    internal abstract class RemoteFieldBase : IRemoteCommandReceiver
    {
        private string m_sFieldName;
        public RemoteFieldBase(ref string NewFieldName)
        {
            m_sFieldName = NewFieldName;
        }

        public string FieldName
        {
            get
            {
                return m_sFieldName;
            }
        }

        public abstract void ProcessCommand(ref string TheCommand);
    }
}
