using System;
using Unikey.Net.Protocol;

namespace GALRARIX.Unikeys
{
    /// <summary>
    /// One logged-on Unikey dongle (from Dongles.LogonKeys).
    /// </summary>
    internal class Dongle
    {
        private UnikeyProtocol m_oProtocol;
        private long m_lHandle;

        internal Dongle(UnikeyProtocol Protocol, long Handle)
        {
            m_oProtocol = Protocol;
            m_lHandle = Handle;
        }

        /// <summary>
        /// The dongle's hardware ID: the 4 bytes the device returns, little-endian. 0 when it cannot
        /// be read.
        /// </summary>
        public long HardwareID
        {
            get
            {
                byte[] bID = new byte[4];
                if (m_oProtocol.UniKey_GetHID(m_lHandle, bID) != 0)
                {
                    return 0;
                }
                return ((long) bID[3] << 24) | ((long) bID[2] << 16) | ((long) bID[1] << 8) | bID[0];
            }
        }

        /// <summary>
        /// Reads Length bytes of user memory from StartAddress into Buffer (made large enough). A
        /// failed read leaves Buffer zeroed.
        /// </summary>
        public void ReadMemory(long StartAddress, long Length, ref byte[] Buffer)
        {
            if (Buffer == null || Buffer.Length < Length)
            {
                Buffer = new byte[Length];
            }
            if (m_oProtocol.UniKey_Read_Memory(m_lHandle, StartAddress, Length, Buffer) != 0)
            {
                Array.Clear(Buffer, 0, Buffer.Length);
            }
        }

        public void LogOff()
        {
            m_oProtocol.UniKey_Logoff(ref m_lHandle);
        }
    }
}
