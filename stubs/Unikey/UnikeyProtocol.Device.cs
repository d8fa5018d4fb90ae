// Stand-in for the part of the Unikey dongle SDK's UnikeyProtocol that talks to the device (find, memory and algorithm access); no dongle is ever attached.
namespace Unikey.Net.Protocol
{
    internal partial class UnikeyProtocol
    {
        /// <summary>Status returned while no dongle is attached.</summary>
        private const long NOT_FOUND = 0xa01ffL;

        /// <summary>Finds the first attached dongle. None is ever found.</summary>
        internal long UniKey_Find(ref long pHandle, ref long pNumber)
        {
            pHandle = 0L;
            return NOT_FOUND;
        }

        /// <summary>Finds the next attached dongle. None is ever found.</summary>
        internal long UniKey_Find_Next(ref long pHandle, ref long pNumber)
        {
            pHandle = 0L;
            return NOT_FOUND;
        }

        /// <summary>Reads pBufferLength bytes of user memory from pStartAddress. There is no device to read.</summary>
        internal long UniKey_Read_Memory(long pHandle, long pStartAddress, long pBufferLength, byte[] pBuffer)
        {
            return NOT_FOUND;
        }

        internal long Dongle_ReadData(long handle, long addr, long size, byte[] buffer)
        {
            return NOT_FOUND;
        }

        internal long Dongle_WriteData(long handle, long addr, long size, byte[] buffer)
        {
            return NOT_FOUND;
        }

        /// <summary>Checks an algorithm text before it is written. Nothing is checked here (0 = valid).</summary>
        internal long CheckAlgValidate(char[] pBuffer)
        {
            return 0L;
        }

        internal bool WriteAlg(long handle, ushort startAddress, char[] buffer)
        {
            return false;
        }
    }
}
