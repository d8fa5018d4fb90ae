// Stand-in for the Unikey dongle SDK's Unikey.Net.Communication.CommunicationLayer (USB transport); no dongle is ever attached.
namespace Unikey.Net.Communication
{
    using Unikey.Net.Definition;

    internal class CommunicationLayer
    {
        /// <summary>
        /// Sends one command to the dongle behind Handle. No device is reachable, so the reply stays
        /// zeroed and the transport reports a failure.
        /// </summary>
        internal long Protocol_SecExchange(long Handle, enmAppCommand Command, int Flags, byte[] SendBuffer, byte[] ReceiveBuffer)
        {
            return 0xa01ffL;
        }
    }
}
