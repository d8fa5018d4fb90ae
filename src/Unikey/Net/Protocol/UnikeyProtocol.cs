/*
 * Wraps the dongle command set in methods that each build a 25-byte request, send it with
 * Protocol_SecExchange over the shared static CommunicationLayer, and turn the first byte of the
 * 24-byte reply into a status through GetStatusCode. Most public methods first reject a zero
 * handle and then refuse to run while the static KeyDefinition.FLAG_LOCK is 1. The logon methods
 * and UniKey_Lock/UniKey_UnLock set that flag from byte 15 of the block read with address 16 and
 * 480. Higher-level features (module time windows, TEA block encryption, computed registers) sit
 * on small helpers such as Dongle_Compute, EPS_TEA_EnDe, Dongle_Get_Time and
 * Dongle_ReadData/WriteData that do the raw exchange. Most multi-byte values are packed low byte
 * first, but random, module and register values go high byte first.
 */
namespace Unikey.Net.Protocol
{
    using Unikey.Net.Communication;
    using Unikey.Net.Definition;
    using Unikey.Net.HID;
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Text;
    using KeyDefinition = Unikey.Net.Definition.KeyDefinition;

    internal partial class UnikeyProtocol
    {
        /// <summary>
        /// Static, so every instance of this class shares one CommunicationLayer; each command
        /// passes its handle explicitly instead of keeping it here.
        /// </summary>
        private static CommunicationLayer commLayer = new CommunicationLayer();
        /// <summary>
        /// Also static; in this class it is used only by UniKey_Logoff to release the device behind
        /// a handle.
        /// </summary>
        private static HIDDeviceManager KeyManager = new HIDDeviceManager();

        /// <summary>
        /// Maps the status byte at reply offset 0 to this class's long codes. 0x5a means success
        /// and yields 0, four other known bytes get their own codes, and every other byte, 110
        /// included, falls through to 0xa01ff. Example: a reply starting with 0x63 gives 0xa0104,
        /// the same code the time-module methods return for a module index of 32 or more.
        /// </summary>
        internal long GetStatusCode(byte scode)
        {
            if (scode == 0x5a)
            {
                return 0L;
            }
            if (scode == 0x62)
            {
                return 0xa0121L;
            }
            if (scode == 0x61)
            {
                return 0xa0122L;
            }
            if (scode == 0x63)
            {
                return 0xa0104L;
            }
            if (scode == 100)
            {
                return 0xa0123L;
            }
            if (scode == 110)
            {
                return 0xa01ffL;
            }
            return 0xa01ffL;
        }

        /// <summary>
        /// Sends PP three times in bytes 0..2 of a Dongle_PushPopUser request; the time-module
        /// start setters call it with 3 before their write and with 0 after it. Any reply other
        /// than success is collapsed to 0xca, so the specific device status does not reach the
        /// caller.
        /// </summary>
        internal long Dongle_PPUser(long handle, byte PP)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            sendBuffer[0] = PP;
            sendBuffer[1] = PP;
            sendBuffer[2] = PP;
            // The exchange's own return value is replaced on the next line, so the outcome is
            // judged only from the first reply byte; the same pattern runs through every command
            // below.
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_PushPopUser, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xcaL;
            }
            return stat;
        }

        /// <summary>
        /// Sends three fixed lead bytes and copies reply bytes 5..8 into buffer4 in order, so
        /// buffer4 needs at least 4 elements. On failure buffer4 is left as passed and 0xca is
        /// returned.
        /// </summary>
        internal long UniKey_GetHID(long handle, byte[] buffer4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            sendBuffer[0] = 0x40;
            sendBuffer[1] = 0x4a;
            sendBuffer[2] = 0x4b;
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_GETHID, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xcaL;
            }
            buffer4[0] = receiveBuffer[5];
            buffer4[1] = receiveBuffer[6];
            buffer4[2] = receiveBuffer[7];
            buffer4[3] = receiveBuffer[8];
            return stat;
        }

        /// <summary>
        /// Stores a 32-bit soft ID. The low four bytes of pSoftID go into bytes 3..6 low byte
        /// first, so 0x12345678 is sent as 78 56 34 12, and any higher bits of the long are
        /// dropped. UniKey_Read_SoftID rebuilds the value in the same byte order.
        /// </summary>
        internal long UniKey_Write_SoftID(long pHandle, long pSoftID)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            // A zero handle is rejected first, then the lock flag is checked, and only then is
            // anything sent; this order repeats in most public methods below.
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            sendBuffer[3] = (byte) pSoftID;
            sendBuffer[4] = (byte) (pSoftID >> 8);
            sendBuffer[5] = (byte) ((ulong) (pSoftID >> 0x10));
            sendBuffer[6] = (byte) ((ulong) (pSoftID >> 0x18));
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_WRITE_USERID, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xcbL;
            }
            return 0L;
        }

        /// <summary>
        /// Checks a two-word password: each ushort goes low byte first into bytes 3..6 of a
        /// Dongle_CHECKPASSWORD request. On success it reads the block at 16, 480 and caches its
        /// byte 15 in the static FLAG_LOCK, which every guarded method consults. A rejected
        /// password returns 0xca; a failed read after a good password returns 0xd0 and leaves
        /// FLAG_LOCK unchanged.
        /// </summary>
        internal long UniKey_User_Logon(long pHandle, ushort pPassword1, ushort pPassword2)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            byte addr = 16;
            long size = 480L;
            sendBuffer[3] = (byte) pPassword1;
            sendBuffer[4] = (byte) (pPassword1 >> 8);
            sendBuffer[5] = (byte) pPassword2;
            sendBuffer[6] = (byte) (pPassword2 >> 8);
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_CHECKPASSWORD, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L == stat)
            {
                // receiveBuffer is reused as the read destination, so the password reply is
                // overwritten; byte 15 of what is read here is the same flag byte that UniKey_Lock
                // and UniKey_UnLock write.
                stat = this.Dongle_ReadData(pHandle, addr, size, receiveBuffer);
                if (0L != stat)
                {
                    return 0xd0L;
                }
                KeyDefinition.FLAG_LOCK = receiveBuffer[15];
                return 0L;
            }
            return 0xcaL;
        }

        /// <summary>
        /// Same flow as UniKey_User_Logon, but four password words fill bytes 3..10, each low byte
        /// first: pPassword3 = 0xABCD puts 0xCD at byte 7 and 0xAB at byte 8. The request uses the
        /// same Dongle_CHECKPASSWORD command, and success also refreshes FLAG_LOCK from byte 15.
        /// </summary>
        internal long UniKey_Vender_Logon(long pHandle, ushort pPassword1, ushort pPassword2, ushort pPassword3, ushort pPassword4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            byte addr = 16;
            long size = 480L;
            sendBuffer[3] = (byte) pPassword1;
            sendBuffer[4] = (byte) (pPassword1 >> 8);
            sendBuffer[5] = (byte) pPassword2;
            sendBuffer[6] = (byte) (pPassword2 >> 8);
            sendBuffer[7] = (byte) pPassword3;
            sendBuffer[8] = (byte) (pPassword3 >> 8);
            sendBuffer[9] = (byte) pPassword4;
            sendBuffer[10] = (byte) (pPassword4 >> 8);
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_CHECKPASSWORD, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L == stat)
            {
                stat = this.Dongle_ReadData(pHandle, addr, size, receiveBuffer);
                if (0L != stat)
                {
                    return 0xd0L;
                }
                KeyDefinition.FLAG_LOCK = receiveBuffer[15];
                return 0L;
            }
            return 0xcaL;
        }

        /// <summary>
        /// Sets the lock by reading the block at 16, 480, putting 1 in its byte 15 and writing the
        /// block back, then mirroring 1 into FLAG_LOCK so later guarded calls return 0xec. It does
        /// not consult FLAG_LOCK itself, so it also runs while already locked. A read failure
        /// returns 0xec and a write failure 0xd0, and in both cases FLAG_LOCK keeps its old value.
        /// </summary>
        internal long UniKey_Lock(long pHandle)
        {
            byte addr = 16;
            long size = 480L;
            byte[] pBuffer = new byte[0x18];
            long stat = this.Dongle_ReadData(pHandle, addr, size, pBuffer);
            if (0L != stat)
            {
                return 0xecL;
            }
            pBuffer[15] = 1;
            stat = this.Dongle_WriteData(pHandle, addr, size, pBuffer);
            if (0L != stat)
            {
                return 0xd0L;
            }
            // Updated only after the write succeeds, so a failed write leaves the cached flag as
            // it was.
            KeyDefinition.FLAG_LOCK = 1;
            return 0L;
        }

        /// <summary>
        /// Mirror of UniKey_Lock: clears byte 15 of the same block and then sets FLAG_LOCK to 0.
        /// Like UniKey_Lock it skips the FLAG_LOCK check, which lets it run while the guarded
        /// methods are refusing.
        /// </summary>
        internal long UniKey_UnLock(long pHandle)
        {
            byte addr = 16;
            long size = 480L;
            byte[] pBuffer = new byte[0x18];
            long stat = this.Dongle_ReadData(pHandle, addr, size, pBuffer);
            if (0L != stat)
            {
                return 0xecL;
            }
            pBuffer[15] = 0;
            stat = this.Dongle_WriteData(pHandle, addr, size, pBuffer);
            if (0L != stat)
            {
                return 0xd0L;
            }
            KeyDefinition.FLAG_LOCK = 0;
            return 0L;
        }

        /// <summary>
        /// Rebuilds the soft ID from reply bytes 5..8, byte 8 being most significant, so bytes 78
        /// 56 34 12 give 0x12345678. pSoftID is zeroed just before the exchange, so a failed reply
        /// returns 0xd4 with pSoftID at 0. The early returns for a zero handle or the lock leave
        /// pSoftID as passed.
        /// </summary>
        internal long UniKey_Read_SoftID(long pHandle, ref long pSoftID)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            pSoftID = 0L;
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_READ_USERID, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd4L;
            }
            // Each byte is widened through uint and shifted in from the top, so the result stays
            // in 0..0xFFFFFFFF and is never negative.
            pSoftID = ((uint) receiveBuffer[8]);
            pSoftID = pSoftID << 8;
            pSoftID = pSoftID + ((uint) receiveBuffer[7]);
            pSoftID = pSoftID << 8;
            pSoftID = pSoftID + ((uint) receiveBuffer[6]);
            pSoftID = pSoftID << 8;
            pSoftID = pSoftID + ((uint) receiveBuffer[5]);
            return 0L;
        }

        /// <summary>
        /// Fetches four 16-bit values from reply bytes 5..12, each pair high byte first: 0x12 at
        /// byte 5 and 0x34 at byte 6 give pReturn1 = 0x1234. A failed reply returns 0xd1.
        /// </summary>
        internal long UniKey_Random(long pHandle, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            pReturn1 = 0;
            pReturn2 = 0;
            pReturn1 = 0;
            pReturn1 = 0;
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_READRANDOM, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd1L;
            }
            pReturn1 = receiveBuffer[5];
            pReturn1 = (ushort) (pReturn1 << 8);
            pReturn1 = (ushort) (pReturn1 + receiveBuffer[6]);
            pReturn2 = receiveBuffer[7];
            pReturn2 = (ushort) (pReturn2 << 8);
            pReturn2 = (ushort) (pReturn2 + receiveBuffer[8]);
            pReturn3 = receiveBuffer[9];
            pReturn3 = (ushort) (pReturn3 << 8);
            pReturn3 = (ushort) (pReturn3 + receiveBuffer[10]);
            pReturn4 = receiveBuffer[11];
            pReturn4 = (ushort) (pReturn4 << 8);
            pReturn4 = (ushort) (pReturn4 + receiveBuffer[12]);
            return 0L;
        }

        /// <summary>
        /// Sends the low 32 bits of pSeed high byte first in bytes 3..6, so 0x01020304 goes out as
        /// 01 02 03 04; the soft ID uses the opposite order. The four results are read low byte
        /// first: 0x34 at byte 5 and 0x12 at byte 6 give pReturn1 = 0x1234. UniKey_Calculate2 calls
        /// this just before its compute step.
        /// </summary>
        internal long UniKey_Seed(long pHandle, long pSeed, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            sendBuffer[3] = (byte) ((ulong) ((pSeed >> 0x18) & 0xffL));
            sendBuffer[4] = (byte) ((ulong) ((pSeed >> 0x10) & 0xffL));
            sendBuffer[5] = (byte) ((ulong) ((pSeed >> 8) & 0xffL));
            sendBuffer[6] = (byte) ((ulong) (pSeed & 0xffL));
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_SEEDCODE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd1L;
            }
            pReturn1 = receiveBuffer[6];
            pReturn1 = (ushort) (pReturn1 << 8);
            pReturn1 = (ushort) (pReturn1 + receiveBuffer[5]);
            pReturn2 = receiveBuffer[8];
            pReturn2 = (ushort) (pReturn2 << 8);
            pReturn2 = (ushort) (pReturn2 + receiveBuffer[7]);
            pReturn3 = receiveBuffer[10];
            pReturn3 = (ushort) (pReturn3 << 8);
            pReturn3 = (ushort) (pReturn3 + receiveBuffer[9]);
            pReturn4 = receiveBuffer[12];
            pReturn4 = (ushort) (pReturn4 << 8);
            pReturn4 = (ushort) (pReturn4 + receiveBuffer[11]);
            return 0L;
        }

        /// <summary>
        /// Releases the device through the static HIDDeviceManager and zeroes the caller's handle
        /// through ref, so a second call with the same variable does nothing further and returns 0.
        /// It is refused with 0xec while FLAG_LOCK is 1, and it sends no command to the device.
        /// </summary>
        internal long UniKey_Logoff(ref long pHandle)
        {
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (0L != pHandle)
            {
                KeyManager.ReleaseOneDevice(pHandle);
                pHandle = 0L;
            }
            return 0L;
        }

        /// <summary>
        /// Writes one module: the module number goes in byte 0, pDecrease in byte 1 and pValue high
        /// byte first in bytes 3..4, so 0x0102 is sent as 01 02. Module numbers 0..0x40 are
        /// accepted; a larger one returns 0xcc before any exchange.
        /// </summary>
        internal long UniKey_Set_Module(long pHandle, ushort pModule, ushort pValue, byte pDecrease)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (pModule > 0x40)
            {
                return 0xccL;
            }
            sendBuffer[0] = (byte) pModule;
            sendBuffer[1] = pDecrease;
            sendBuffer[3] = (byte) ((pValue >> 8));
            sendBuffer[4] = (byte) (pValue & ((ushort) 0xff));
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_WRITEMODULE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd4L;
            }
            return 0L;
        }

        /// <summary>
        /// Reads one module's 16-bit value from reply bytes 5..6, high byte first. The request
        /// carries pModule * 2 in byte 0, not the module number itself: module 5 is sent as 10, and
        /// module 0x40 as 0x80, which still fits in a byte.
        /// </summary>
        internal long UniKey_Get_Module(long pHandle, ushort pModule, ref ushort pValue)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (pModule > 0x40)
            {
                return 0xccL;
            }
            sendBuffer[0] = (byte) (pModule * 2);
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_READMODULE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd4L;
            }
            pValue = receiveBuffer[5];
            pValue = (ushort) (pValue << 8);
            pValue = (ushort) (pValue + receiveBuffer[6]);
            return 0L;
        }

        /// <summary>
        /// Sends an empty request and picks one bit per module from two bitmaps in the reply: the
        /// value bit from bytes 5 onward and the decrease bit from bytes 13 onward. For pModule 10
        /// both come from bit 2, in byte 6 and byte 14 respectively, and each output is 0 or 1.
        /// </summary>
        internal long UniKey_Check_Module(long pHandle, ushort pModule, ref ushort pValue, ref byte pDecrease)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (pModule > 0x40)
            {
                return 0xccL;
            }
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_CHECKMOD, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd4L;
            }
            // For pModule 0x40, the largest accepted, the value bit comes from byte 13 and the
            // decrease bit from byte 21, both inside the 24-byte reply.
            pValue = (ushort) ((receiveBuffer[(pModule / 8) + 5] >> (int) (pModule % 8)) & 1);
            pDecrease = (byte) ((receiveBuffer[(pModule / 8) + 13] >> (int) (pModule % 8)) & 1);
            return 0L;
        }

        /// <summary>
        /// Sends a Dongle_DECREASE request with the module number in byte 0 and 1 in byte 1. It
        /// reports only success or 0xd8 and hands back no module value.
        /// </summary>
        internal long UniKey_Module_Decrase(long pHandle, ushort pModule)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (pModule > 0x40)
            {
                return 0xccL;
            }
            sendBuffer[0] = (byte) pModule;
            sendBuffer[1] = 1;
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_DECREASE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd8L;
            }
            return 0L;
        }

        /// <summary>
        /// Sends one algorithm word: item goes in byte 0 and the low 16 bits of Data go low byte
        /// first in bytes 3..4, so 0x1234 is sent as 34 12. It returns an int, 0 or 0xd4, rather
        /// than the long codes of the public methods.
        /// </summary>
        private int Dongle_WriteArith(long handle, long item, int Data)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            sendBuffer[0] = (byte) item;
            sendBuffer[3] = (byte) Data;
            sendBuffer[4] = (byte) ((Data >> 8));
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_WRITEARITH, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L == stat)
            {
                return 0;
            }
            return 0xd4;
        }

        /// <summary>
        /// Compute step shared by the three UniKey_Calculate methods. Type, ModNumber and Start
        /// fill bytes 0..2 and the eight register bytes fill 3..10. On success reply bytes 5..12
        /// overwrite buffer8 in place, so callers read results from the array they passed in; on
        /// failure buffer8 keeps its input and 0xd8 is returned.
        /// </summary>
        internal long Dongle_Compute(long handle, byte Type, byte ModNumber, byte Start, byte[] buffer8)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            sendBuffer[0] = Type;
            sendBuffer[1] = ModNumber;
            sendBuffer[2] = Start;
            sendBuffer[3] = buffer8[0];
            sendBuffer[4] = buffer8[1];
            sendBuffer[5] = buffer8[2];
            sendBuffer[6] = buffer8[3];
            sendBuffer[7] = buffer8[4];
            sendBuffer[8] = buffer8[5];
            sendBuffer[9] = buffer8[6];
            sendBuffer[10] = buffer8[7];
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_COMPUTE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return 0xd8L;
            }
            buffer8[0] = receiveBuffer[5];
            buffer8[1] = receiveBuffer[6];
            buffer8[2] = receiveBuffer[7];
            buffer8[3] = receiveBuffer[8];
            buffer8[4] = receiveBuffer[9];
            buffer8[5] = receiveBuffer[10];
            buffer8[6] = receiveBuffer[11];
            buffer8[7] = receiveBuffer[12];
            return 0L;
        }

        /// <summary>
        /// Guards and then delegates. The start address must be at most 0x7f. The algorithm text
        /// goes through CheckAlgValidate, whose nonzero status is returned unchanged. A false
        /// result from WriteAlg becomes 0xffff.
        /// </summary>
        internal long UniKey_Write_Arithmetic(long pHandle, ushort pStartAddress, char[] pBuffer)
        {
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((pStartAddress < 0) || (pStartAddress > 0x7f))
            {
                return 0xccL;
            }
            long stat = this.CheckAlgValidate(pBuffer);
            if (stat != 0L)
            {
                return stat;
            }
            if (!this.WriteAlg(pHandle, pStartAddress, pBuffer))
            {
                return 0xffffL;
            }
            return 0L;
        }

        /// <summary>
        /// Runs a type 1 computation. Each register contributes its low 16 bits, high byte first,
        /// so pRegisterA = 0x1234 becomes buffer8[0] = 0x12 and buffer8[1] = 0x34. Results are
        /// rebuilt the same way, so every register comes back in 0..65535 whatever its sign or
        /// upper bits on entry. pModule and pStartAddress are cut to a byte before the 0x7f tests,
        /// so a pModule of 0x105 passes as 5.
        /// </summary>
        internal long UniKey_Calculate1(long pHandle, long pStartAddress, long pModule, ref int pRegisterA, ref int pRegisterB, ref int pRegisterC, ref int pRegisterD)
        {
            long stat;
            byte[] buffer8 = new byte[8];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            byte Type = 1;
            byte ModNumber = (byte) pModule;
            byte Start = (byte) pStartAddress;
            if (Start > 0x7f)
            {
                return 0xccL;
            }
            if (ModNumber > 0x7f)
            {
                return 0xccL;
            }
            buffer8[0] = (byte) (pRegisterA >> 8);
            buffer8[1] = (byte) pRegisterA;
            buffer8[2] = (byte) (pRegisterB >> 8);
            buffer8[3] = (byte) pRegisterB;
            buffer8[4] = (byte) (pRegisterC >> 8);
            buffer8[5] = (byte) pRegisterC;
            buffer8[6] = (byte) (pRegisterD >> 8);
            buffer8[7] = (byte) pRegisterD;
            // A failed compute returns its status as is, and the ref registers keep their input
            // values because they are assigned only after success.
            if ((stat = this.Dongle_Compute(pHandle, Type, ModNumber, Start, buffer8)) != 0L)
            {
                return stat;
            }
            pRegisterA = buffer8[0];
            pRegisterA = pRegisterA << 8;
            pRegisterA = pRegisterA + buffer8[1];
            pRegisterB = buffer8[2];
            pRegisterB = pRegisterB << 8;
            pRegisterB = pRegisterB + buffer8[3];
            pRegisterC = buffer8[4];
            pRegisterC = pRegisterC << 8;
            pRegisterC = pRegisterC + buffer8[5];
            pRegisterD = buffer8[6];
            pRegisterD = pRegisterD << 8;
            pRegisterD = pRegisterD + buffer8[7];
            return 0L;
        }

        /// <summary>
        /// Type 2 variant with the module number fixed at 0. Before computing it sends pSeed
        /// through UniKey_Seed, so the device receives the seed and the computation as two
        /// exchanges in that order. The four seed results are discarded; if the seed step fails,
        /// its status is returned and no compute is sent.
        /// </summary>
        internal long UniKey_Calculate2(long pHandle, long pStartAddress, long pSeed, ref int pRegisterA, ref int pRegisterB, ref int pRegisterC, ref int pRegisterD)
        {
            long stat;
            byte[] buffer8 = new byte[8];
            byte Type = 2;
            byte ModNumber = 0;
            byte Start = (byte) pStartAddress;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (Start > 0x7f)
            {
                return 0xccL;
            }
            if (ModNumber > 0x7f)
            {
                return 0xccL;
            }
            buffer8[0] = (byte) (pRegisterA >> 8);
            buffer8[1] = (byte) pRegisterA;
            buffer8[2] = (byte) (pRegisterB >> 8);
            buffer8[3] = (byte) pRegisterB;
            buffer8[4] = (byte) (pRegisterC >> 8);
            buffer8[5] = (byte) pRegisterC;
            buffer8[6] = (byte) (pRegisterD >> 8);
            buffer8[7] = (byte) pRegisterD;
            if (Type == 2)
            {
                long seed = pSeed;
                ushort pReturn1 = 0;
                ushort pReturn2 = 0;
                ushort pReturn3 = 0;
                ushort pReturn4 = 0;
                if ((stat = this.UniKey_Seed(pHandle, seed, ref pReturn1, ref pReturn2, ref pReturn3, ref pReturn4)) != 0L)
                {
                    return stat;
                }
            }
            if ((stat = this.Dongle_Compute(pHandle, Type, ModNumber, Start, buffer8)) != 0L)
            {
                return stat;
            }
            pRegisterA = buffer8[0];
            pRegisterA = pRegisterA << 8;
            pRegisterA = pRegisterA + buffer8[1];
            pRegisterB = buffer8[2];
            pRegisterB = pRegisterB << 8;
            pRegisterB = pRegisterB + buffer8[3];
            pRegisterC = buffer8[4];
            pRegisterC = pRegisterC << 8;
            pRegisterC = pRegisterC + buffer8[5];
            pRegisterD = buffer8[6];
            pRegisterD = pRegisterD << 8;
            pRegisterD = pRegisterD + buffer8[7];
            return 0L;
        }

        /// <summary>
        /// Same as UniKey_Calculate1 except that Type is 3: registers travel high byte first, and
        /// results come back in 0..65535.
        /// </summary>
        internal long UniKey_Calculate3(long pHandle, long pStartAddress, long pModule, ref int pRegisterA, ref int pRegisterB, ref int pRegisterC, ref int pRegisterD)
        {
            long stat;
            byte[] buffer8 = new byte[8];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            byte Type = 3;
            byte ModNumber = (byte) pModule;
            byte Start = (byte) pStartAddress;
            if (Start > 0x7f)
            {
                return 0xccL;
            }
            if (ModNumber > 0x7f)
            {
                return 0xccL;
            }
            buffer8[0] = (byte) (pRegisterA >> 8);
            buffer8[1] = (byte) pRegisterA;
            buffer8[2] = (byte) (pRegisterB >> 8);
            buffer8[3] = (byte) pRegisterB;
            buffer8[4] = (byte) (pRegisterC >> 8);
            buffer8[5] = (byte) pRegisterC;
            buffer8[6] = (byte) (pRegisterD >> 8);
            buffer8[7] = (byte) pRegisterD;
            if ((stat = this.Dongle_Compute(pHandle, Type, ModNumber, Start, buffer8)) != 0L)
            {
                return stat;
            }
            pRegisterA = buffer8[0];
            pRegisterA = pRegisterA << 8;
            pRegisterA = pRegisterA + buffer8[1];
            pRegisterB = buffer8[2];
            pRegisterB = pRegisterB << 8;
            pRegisterB = pRegisterB + buffer8[3];
            pRegisterC = buffer8[4];
            pRegisterC = pRegisterC << 8;
            pRegisterC = pRegisterC + buffer8[5];
            pRegisterD = buffer8[6];
            pRegisterD = pRegisterD << 8;
            pRegisterD = pRegisterD + buffer8[7];
            return 0L;
        }

        /// <summary>
        /// Derives eight password bytes from pSeed1 and sends them in a Dongle_SETUSERPSRD request.
        /// The low four seed bytes are hashed with MD5, low byte first. The 16-byte digest is
        /// folded to 8 bytes by XOR, so password[k] = digest[k] ^ digest[k + 8]. On success each
        /// output word is two password bytes read low byte first, so password[0] = 0x34 and
        /// password[1] = 0x12 give pPassword1 = 0x1234. A failed exchange returns the mapped status
        /// and leaves the outputs unchanged.
        /// </summary>
        internal long UniKey_Generate_New_Password(long pHandle, long pSeed1, ref ushort pPassword1, ref ushort pPassword2, ref ushort pPassword3, ref ushort pPassword4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            byte[] digest = new byte[0x10];
            byte[] password = new byte[8];
            byte[] hexDigits = new byte[0x20];
            byte[] seed = new byte[4];
            int i = 0;
            int j = 0;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            seed[0] = (byte) pSeed1;
            seed[1] = (byte) (pSeed1 >> 8);
            seed[2] = (byte) ((ulong) (pSeed1 >> 0x10));
            seed[3] = (byte) ((ulong) (pSeed1 >> 0x18));
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            string str = BitConverter.ToString(provider.ComputeHash(seed));
            provider.Clear();
            // BitConverter writes uppercase hex pairs separated by dashes; removing the dashes
            // leaves 32 ASCII hex characters, one byte each.
            hexDigits = Encoding.Default.GetBytes(str = str.Replace("-", ""));
            // Turns each character back into its nibble. '0'..'9' minus 0x30 gives 0..9, while
            // 'A'..'F' minus 0x30 gives 17..22, so a further 7 brings them to 10..15. For 'C'
            // (0x43): 0x43 - 0x30 = 19, and 19 - 7 = 12.
            for (i = 0; i < 0x20; i++)
            {
                hexDigits[i] = (byte) (hexDigits[i] - 0x30);
                if (hexDigits[i] >= 10)
                {
                    hexDigits[i] = (byte) (hexDigits[i] - 7);
                }
            }
            // Joins the nibbles back into bytes, high nibble first, so digest ends up equal to the
            // raw MD5 hash bytes.
            for (i = 0; i < 0x10; i++)
            {
                digest[i] = (byte) ((hexDigits[2 * i] * 0x10) + hexDigits[(2 * i) + 1]);
            }
            // password starts all zero, so after the loop each slot holds the XOR of two digest
            // bytes: 0xA5 at index 2 and 0x0F at index 10 give password[2] = 0xAA.
            for (j = 0; j < 0x10; j++)
            {
                ref byte slot = ref password[j % 8];
                slot = (byte) (slot ^ digest[j]);
            }
            sendBuffer[0] = 0x44;
            sendBuffer[1] = 0x8a;
            sendBuffer[2] = 0x6b;
            for (i = 0; i < 8; i++)
            {
                sendBuffer[i + 3] = password[i];
            }
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_SETUSERPSRD, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L == stat)
            {
                pPassword1 = password[1];
                pPassword1 = (ushort) (pPassword1 << 8);
                pPassword1 = (ushort) (pPassword1 + password[0]);
                pPassword2 = password[3];
                pPassword2 = (ushort) (pPassword2 << 8);
                pPassword2 = (ushort) (pPassword2 + password[2]);
                pPassword3 = password[5];
                pPassword3 = (ushort) (pPassword3 << 8);
                pPassword3 = (ushort) (pPassword3 + password[4]);
                pPassword4 = password[7];
                pPassword4 = (ushort) (pPassword4 << 8);
                pPassword4 = (ushort) (pPassword4 + password[6]);
                return 0L;
            }
            return stat;
        }

        /// <summary>
        /// Writes a new key into slot 1..3 (any other slot number returns 0xe0). The key is 16
        /// bytes from the system cryptographic RandomNumberGenerator, placed at bytes 3..18 after
        /// the slot number and two fixed bytes. The random bytes are not returned to the caller.
        /// </summary>
        internal long UniKey_Generate_Key(long pHandle, long pKeyNumber)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            byte[] pBuffer = new byte[0x10];
            int i = 0;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((pKeyNumber < 1L) || (pKeyNumber > 3L))
            {
                return 0xe0L;
            }
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(pBuffer);
            }
            sendBuffer[0] = (byte) pKeyNumber;
            sendBuffer[1] = 0x2b;
            sendBuffer[2] = 0x3d;
            for (i = 0; i < 0x10; i++)
            {
                sendBuffer[i + 3] = pBuffer[i];
            }
            long stat = commLayer.Protocol_SecExchange(pHandle, enmAppCommand.Dongle_AGENTBURN, 0, sendBuffer, receiveBuffer);
            // Clears the local copy of the random bytes right after the exchange and before the
            // status check, so it is wiped on failure too.
            for (i = 0; i < 0x10; i++)
            {
                pBuffer[i] = 0;
            }
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return stat;
            }
            return 0L;
        }

        /// <summary>
        /// Same Dongle_AGENTBURN request as UniKey_Generate_Key, but the 16 key bytes come from
        /// four seeds, the low 32 bits of each low byte first. pSeed1 = 0x11223344 fills bytes 3..6
        /// with 44 33 22 11, pSeed2 fills bytes 7..10, and so on up to byte 18, so the same seeds
        /// always build the same request.
        /// </summary>
        internal long UniKey_Generate_Key_Via_Seed(long handle, long pKeyNumber, long pSeed1, long pSeed2, long pSeed3, long pSeed4)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            if (handle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((pKeyNumber < 1L) || (pKeyNumber > 3L))
            {
                return 0xe0L;
            }
            sendBuffer[0] = (byte) pKeyNumber;
            sendBuffer[1] = 0x2b;
            sendBuffer[2] = 0x3d;
            sendBuffer[3] = (byte) pSeed1;
            sendBuffer[4] = (byte) (pSeed1 >> 8);
            sendBuffer[5] = (byte) ((ulong) (pSeed1 >> 0x10));
            sendBuffer[6] = (byte) ((ulong) (pSeed1 >> 0x18));
            sendBuffer[7] = (byte) pSeed2;
            sendBuffer[8] = (byte) (pSeed2 >> 8);
            sendBuffer[9] = (byte) ((ulong) (pSeed2 >> 0x10));
            sendBuffer[10] = (byte) ((ulong) (pSeed2 >> 0x18));
            sendBuffer[11] = (byte) pSeed3;
            sendBuffer[12] = (byte) (pSeed3 >> 8);
            sendBuffer[13] = (byte) ((ulong) (pSeed3 >> 0x10));
            sendBuffer[14] = (byte) ((ulong) (pSeed3 >> 0x18));
            sendBuffer[15] = (byte) pSeed4;
            sendBuffer[0x10] = (byte) (pSeed4 >> 8);
            sendBuffer[0x11] = (byte) ((ulong) (pSeed4 >> 0x10));
            sendBuffer[0x12] = (byte) ((ulong) (pSeed4 >> 0x18));
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_AGENTBURN, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return stat;
            }
            return 0L;
        }

        /// <summary>
        /// Processes one 8-byte block: mode goes in byte 0, key number in byte 1 and data in bytes
        /// 3..10. On success reply bytes 5..12 replace buffer8 in place; on failure buffer8 is
        /// untouched and the mapped status is returned.
        /// </summary>
        internal long EPS_TEA_EnDe(long handle, byte mode, byte type, byte[] buffer8)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            int i = 0;
            sendBuffer[0] = mode;
            sendBuffer[1] = type;
            for (i = 0; i < 8; i++)
            {
                sendBuffer[i + 3] = buffer8[i];
            }
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.EPS_TEA_ENDE, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return stat;
            }
            for (i = 0; i < 8; i++)
            {
                buffer8[i] = receiveBuffer[i + 5];
            }
            return 0L;
        }

        /// <summary>
        /// Encrypts pBuffer in place with mode 1, one EPS_TEA_EnDe call per 8-byte block. The
        /// length must be a multiple of 8 (else 0xcc) and the key number 1..3 after truncation to a
        /// byte (else 0xe0). A length of 0 processes no blocks and returns success without
        /// contacting the device.
        /// </summary>
        internal long UniKey_Encrypt(long pHandle, long pBufferLength, long pKeyNumber, byte[] pBuffer)
        {
            long stat;
            // Rounds up to whole blocks, but since the length must be a multiple of 8 this is
            // exactly length / 8; a length of 24 gives 3 blocks.
            long blockCount = (pBufferLength + 8L - 1L) / 8L;
            byte KeyNumber = (byte) pKeyNumber;
            byte Mode = 1;
            byte[] block = new byte[8];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((pBufferLength % 8L) != 0L)
            {
                return 0xccL;
            }
            if ((KeyNumber < 1) || (KeyNumber > 3))
            {
                return 0xe0L;
            }
            for (int i = 0; i < blockCount; i++)
            {
                int j;
                for (j = 0; j < 8; j++)
                {
                    block[j] = pBuffer[(i * 8) + j];
                }
                // A block failure returns 0xe4 at once; blocks already processed stay transformed
                // in pBuffer, so the buffer can be left partly encrypted.
                if ((stat = this.EPS_TEA_EnDe(pHandle, Mode, KeyNumber, block)) != 0L)
                {
                    return 0xe4L;
                }
                for (j = 0; j < 8; j++)
                {
                    pBuffer[(i * 8) + j] = block[j];
                }
            }
            return 0L;
        }

        /// <summary>
        /// Same block loop as UniKey_Encrypt, using mode 2 with the same key slots 1..3. A failure
        /// partway through leaves earlier blocks decrypted and later ones as they were.
        /// </summary>
        internal long UniKey_Decrypt(long pHandle, long pBufferLength, long pKeyNumber, byte[] pBuffer)
        {
            long stat;
            long blockCount = (pBufferLength + 8L - 1L) / 8L;
            byte KeyNumber = (byte) pKeyNumber;
            byte Mode = 2;
            byte[] block = new byte[8];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((pBufferLength % 8L) != 0L)
            {
                return 0xccL;
            }
            if ((KeyNumber < 1) || (KeyNumber > 3))
            {
                return 0xe0L;
            }
            for (int i = 0; i < blockCount; i++)
            {
                int j;
                for (j = 0; j < 8; j++)
                {
                    block[j] = pBuffer[(i * 8) + j];
                }
                if ((stat = this.EPS_TEA_EnDe(pHandle, Mode, KeyNumber, block)) != 0L)
                {
                    return 0xe4L;
                }
                for (j = 0; j < 8; j++)
                {
                    pBuffer[(i * 8) + j] = block[j];
                }
            }
            return 0L;
        }

        /// <summary>
        /// Computes MD5 of pBuffer on the host, although it still checks the handle and the lock
        /// first. Each char is encoded as ASCII, where anything outside ASCII becomes '?', and the
        /// whole array is hashed. The 16 hash bytes are written back as chars 0..255 into
        /// pBuffer[0..15], overwriting the input, so pBuffer needs at least 16 elements.
        /// </summary>
        internal long UniKey_MD5(long pHandle, long pBufferLength, char[] pBuffer)
        {
            byte[] buffer = new byte[0x20];
            int i = 0;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
            string str = BitConverter.ToString(provider.ComputeHash(Encoding.ASCII.GetBytes(pBuffer)));
            provider.Clear();
            str = str.Replace("-", "");
            buffer = Encoding.Default.GetBytes(str);
            // Same hex-to-nibble conversion as in UniKey_Generate_New_Password, rebuilding the raw
            // hash bytes from the uppercase hex text.
            for (i = 0; i < 0x20; i++)
            {
                buffer[i] = (byte) (buffer[i] - 0x30);
                if (buffer[i] >= 10)
                {
                    buffer[i] = (byte) (buffer[i] - 7);
                }
            }
            for (i = 0; i < 0x10; i++)
            {
                pBuffer[i] = (char) ((buffer[2 * i] * 0x10) + buffer[(2 * i) + 1]);
            }
            return 0L;
        }

        /// <summary>
        /// Read-modify-write of the block at 0x10, 480. The low 32 bits of pUpdateTag replace bytes
        /// 0..3, low byte first, and the rest of the block is written back as it was read. Read and
        /// write failures both return 0xe3.
        /// </summary>
        internal long UniKey_Write_UpdateTag(long pHandle, long pUpdateTag)
        {
            byte[] pBuffer = new byte[0x10];
            byte addr = 0x10;
            int size = 480;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Dongle_ReadData(pHandle, addr, (long) size, pBuffer);
            if (0L != stat)
            {
                return 0xe3L;
            }
            pBuffer[0] = (byte) pUpdateTag;
            pBuffer[1] = (byte) (pUpdateTag >> 8);
            pBuffer[2] = (byte) ((ulong) (pUpdateTag >> 0x10));
            pBuffer[3] = (byte) ((ulong) (pUpdateTag >> 0x18));
            stat = this.Dongle_WriteData(pHandle, addr, (long) size, pBuffer);
            if (0L != stat)
            {
                return 0xe3L;
            }
            return 0L;
        }

        /// <summary>
        /// Reads the same block and rebuilds bytes 0..3 low byte first, so 78 56 34 12 give
        /// 0x12345678. pUpdateTag is zeroed before any check, so every error path, including a zero
        /// handle or the lock, leaves it at 0.
        /// </summary>
        internal long UniKey_Read_UpdateTag(long pHandle, ref long pUpdateTag)
        {
            byte[] pBuffer = new byte[0x10];
            byte addr = 0x10;
            int size = 480;
            pUpdateTag = 0L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Dongle_ReadData(pHandle, addr, (long) size, pBuffer);
            if (0L != stat)
            {
                return 0xe2L;
            }
            pUpdateTag = ((uint) pBuffer[3]);
            pUpdateTag = pUpdateTag << 8;
            pUpdateTag = pUpdateTag + ((uint) pBuffer[2]);
            pUpdateTag = pUpdateTag << 8;
            pUpdateTag = pUpdateTag + ((uint) pBuffer[1]);
            pUpdateTag = pUpdateTag << 8;
            pUpdateTag = pUpdateTag + ((uint) pBuffer[0]);
            return 0L;
        }

        /// <summary>
        /// Sends a 7-byte clock record in bytes 3..9. The callers in this class build it as year
        /// minus 2000, month, day, a zero byte, hour, minute, second.
        /// </summary>
        internal long Dongle_Set_Time(long handle, byte[] buffer7)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            int i = 0;
            for (i = 0; i < 7; i++)
            {
                sendBuffer[i + 3] = buffer7[i];
            }
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_SetTime, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L == stat)
            {
                return 0L;
            }
            return stat;
        }

        /// <summary>
        /// Copies reply bytes 5..11 into buffer7 in the same layout that Dongle_Set_Time sends;
        /// hour is at index 4, not 3. UniKey_Get_Type uses only the status of this call.
        /// </summary>
        internal long Dongle_Get_Time(long handle, byte[] buffer7)
        {
            byte[] sendBuffer = new byte[0x19];
            byte[] receiveBuffer = new byte[0x18];
            int i = 0;
            long stat = commLayer.Protocol_SecExchange(handle, enmAppCommand.Dongle_GetTime, 0, sendBuffer, receiveBuffer);
            stat = this.GetStatusCode(receiveBuffer[0]);
            if (0L != stat)
            {
                return stat;
            }
            for (i = 0; i < 7; i++)
            {
                buffer7[i] = receiveBuffer[i + 5];
            }
            return 0L;
        }

        /// <summary>
        /// Sets the device clock from the given fields, each cut to a byte. pYear is stored as
        /// given, not reduced by 2000 as in UniKey_Set_Time_Now.
        /// </summary>
        internal long UniKey_Set_Time(long pHandle, long pYear, long pMonth, ushort pDay, ushort pHour, ushort pMinute, ushort pSecond)
        {
            byte[] buffer = new byte[7];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            // Every field must be nonzero: a zero in any of them, hour, minute and second
            // included, returns 0xffff before anything is sent, so a time such as 00:30:15 cannot
            // be set through this method.
            if (pYear == 0L)
            {
                return 0xffffL;
            }
            if (pMonth == 0L)
            {
                return 0xffffL;
            }
            if (pDay == 0)
            {
                return 0xffffL;
            }
            if (pHour == 0)
            {
                return 0xffffL;
            }
            if (pMinute == 0)
            {
                return 0xffffL;
            }
            if (pSecond == 0)
            {
                return 0xffffL;
            }
            buffer[0] = (byte) pYear;
            buffer[1] = (byte) pMonth;
            buffer[2] = (byte) pDay;
            buffer[3] = 0;
            buffer[4] = (byte) pHour;
            buffer[5] = (byte) pMinute;
            buffer[6] = (byte) pSecond;
            long stat = this.Dongle_Set_Time(pHandle, buffer);
            if (0L != stat)
            {
                return 0xe7L;
            }
            // Reads the clock back after setting it. Only the status is used, and a failed
            // readback returns 0xe6 even though the set has already succeeded.
            stat = this.Dongle_Get_Time(pHandle, buffer);
            if (0L != stat)
            {
                return 0xe6L;
            }
            return 0L;
        }

        /// <summary>
        /// Same as UniKey_Set_Time but built from the host's local clock. It has no zero checks, so
        /// a zero hour, minute or second is sent as is.
        /// </summary>
        internal long UniKey_Set_Time_Now(long pHandle)
        {
            byte[] buffer = new byte[7];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            System.DateTime now = System.DateTime.Now;
            // The year is stored as an offset from 2000 in one byte, so only years 2000 to 2255
            // fit without wrapping.
            buffer[0] = (byte) (now.Year - 0x7d0);
            buffer[1] = (byte) now.Month;
            buffer[2] = (byte) now.Day;
            buffer[3] = 0;
            buffer[4] = (byte) now.Hour;
            buffer[5] = (byte) now.Minute;
            buffer[6] = (byte) now.Second;
            long stat = this.Dongle_Set_Time(pHandle, buffer);
            if (0L != stat)
            {
                return 0xe7L;
            }
            stat = this.Dongle_Get_Time(pHandle, buffer);
            if (0L != stat)
            {
                return 0xe6L;
            }
            return 0L;
        }

        /// <summary>
        /// Returns the clock fields as stored, so pYear is the byte offset rather than a full year.
        /// Byte 3, which the setters here always write as 0, is skipped, and the hour comes from
        /// byte 4.
        /// </summary>
        internal long UniKey_Get_Time(long pHandle, ref long pYear, ref long pMonth, ref ushort pDay, ref ushort pHour, ref ushort pMinute, ref ushort pSecond)
        {
            byte[] buffer7 = new byte[7];
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Dongle_Get_Time(pHandle, buffer7);
            if (0L != stat)
            {
                return 0xe6L;
            }
            pYear = (uint) buffer7[0];
            pMonth = (uint) buffer7[1];
            pDay = buffer7[2];
            pHour = buffer7[4];
            pMinute = buffer7[5];
            pSecond = buffer7[6];
            return 0L;
        }

        /// <summary>
        /// Clears one of 32 time-module records (0..0x1f, else 0xa0104) by writing 16 zero bytes
        /// with 15 and 16 * module; module 3 lands at 48. The start-time setters require a zero
        /// start year before they write, so erasing makes a module's start settable again.
        /// </summary>
        internal long UniKey_Erase_Time_Module(long pHandle, long pModule)
        {
            byte[] pBuffer = new byte[0x10];
            byte module = (byte) pModule;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (module >= 0x20)
            {
                return 0xa0104L;
            }
            long stat = this.Dongle_WriteData(pHandle, 15, 0x10 * module, pBuffer);
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Read-modify-write of one 16-byte time-module record at 15, 16 * index. Bytes 0..3 hold
        /// the start year, month, day and hour, byte 4 a mode (170 for a duration, 0 for a fixed
        /// end), and bytes 8..11 the end time or the duration. Type picks which part is updated.
        /// The record is written back in every case, even for a type no branch matches; a read
        /// failure returns its status without writing.
        /// </summary>
        internal long Macro_Set_Time_Module(long handle, int index, int Type, int days, int hours, byte[] buf4)
        {
            byte[] from = new byte[0x10];
            long stat = this.Dongle_ReadData(handle, 15, 0x10 * index, from);
            if (0L != stat)
            {
                return stat;
            }
            switch (Type)
            {
                // Type 0: start time from the host's local clock, with the year stored minus 2000.
                case 0:
                {
                    System.DateTime now = System.DateTime.Now;
                    from[0] = (byte) (now.Year - 0x7d0);
                    from[1] = (byte) now.Month;
                    from[2] = (byte) now.Day;
                    from[3] = (byte) now.Hour;
                    from[4] = (byte) now.Hour;
                    break;
                }
                // Type 1: start time copied as given from buf4 as year, month, day, hour.
                case 1:
                    from[0] = buf4[0];
                    from[1] = buf4[1];
                    from[2] = buf4[2];
                    from[3] = buf4[3];
                    break;

                // Type 2: fixed end time; mode byte 0 tells readers that bytes 8..11 are a date,
                // not an hour count.
                case 2:
                    from[4] = 0;
                    from[8] = buf4[0];
                    from[9] = buf4[1];
                    from[10] = buf4[2];
                    from[11] = buf4[3];
                    break;

                // Type 3: duration; mode 170 marks bytes 8..11 as a 32-bit hour count stored low
                // byte first. Two days and five hours give 53 = 0x35, stored as 35 00 00 00.
                case 3:
                {
                    from[4] = 170;
                    int totalHours = (days * 0x18) + hours;
                    from[8] = (byte) totalHours;
                    from[9] = (byte) (totalHours >> 8);
                    from[10] = (byte) (totalHours >> 0x10);
                    from[11] = (byte) (totalHours >> 0x18);
                    break;
                }
                default:
                    // Type 0xff: start time from the dongle's own clock, taking the hour from
                    // clock byte 4, where that record keeps it.
                    if (Type == 0xff)
                    {
                        byte[] buffer7 = new byte[7];
                        this.Dongle_Get_Time(handle, buffer7);
                        from[0] = buffer7[0];
                        from[1] = buffer7[1];
                        from[2] = buffer7[2];
                        from[3] = buffer7[4];
                    }
                    break;
            }
            return this.Dongle_WriteData(handle, 15, 0x10 * index, from);
        }

        /// <summary>
        /// Adds hours plus day * 24 to the year/month/day/hour in buf_s and writes the sum to
        /// buf_e. It uses a simplified calendar of 24-hour days, 30-day months and 12-month years,
        /// with day and month wrapping to 0 through the modulo. Example: year 5, month 11, day 29,
        /// hour 20 plus 10 hours gives 30 hours; hour = 30 % 24 = 6, day = (1 + 29) % 30 = 0, month
        /// = (1 + 11) % 12 = 0, and the carry 12 / 12 = 1 makes the year 6.
        /// </summary>
        internal void IncTime(byte[] buf_s, byte[] buf_e, long hours, long day)
        {
            // All four fields derive from one total, buf_s[3] + hours + day * 24, computed in long
            // so large durations do not wrap before the divisions. Both callers pass the array
            // that held the duration bytes as buf_e, so it ends up holding the end time.
            byte hour = (byte) ((buf_s[3] + hours + (day * 24L)) % 24L);
            buf_e[3] = hour;
            byte dayOfMonth = (byte) ((((buf_s[3] + hours + (day * 24L)) / 24L) + buf_s[2]) % 30L);
            buf_e[2] = dayOfMonth;
            byte month = (byte) ((((((buf_s[3] + hours + (day * 24L)) / 24L) + buf_s[2]) / 30L) + buf_s[1]) % 12L);
            buf_e[1] = month;
            byte yearCarry = (byte) ((((((buf_s[3] + hours + (day * 24L)) / 24L) + buf_s[2]) / 30L) + buf_s[1]) / 12L);
            buf_e[0] = (byte) (buf_s[0] + yearCarry);
        }

        /// <summary>
        /// Converts both times to hours using 365-day years and 30-day months, subtracts right from
        /// left, and splits the difference into days and leftover hours. Example: left 5/3/10/12
        /// and right 5/3/8/6 differ by 54 hours, so dd = 2 and hh = 6.
        /// </summary>
        private void SubTime(byte[] left, byte[] right, ref long dd, ref ushort hh)
        {
            dd = 0L;
            hh = 0;
            long leftHours = (((left[0] * 0x16d) * 0x18) + ((left[1] * 30) * 0x18)) + (left[2] * 0x18) + left[3];
            long rightHours = (((right[0] * 0x16d) * 0x18) + ((right[1] * 30) * 0x18)) + (right[2] * 0x18) + right[3];
            long difference = leftHours - rightHours;
            long remaining = difference;
            dd = remaining / 24L;
            hh = (ushort) (remaining % 24L);
        }

        /// <summary>
        /// Checks a reference time against one module's validity window. Type picks the reference:
        /// 0 takes buf4, 1 the dongle clock, 2 the host clock. The record supplies the start (bytes
        /// 0..3) and the end (bytes 8..11, or the start plus the stored hours when byte 4 is 170).
        /// A reference before the start returns 0xe9 and one after the end returns 0xeb, both with
        /// dd and hh zeroed; otherwise dd and hh receive the time left until the end.
        /// </summary>
        internal long Macro_Compare_Time_Module(long handle, int index, int Type, byte[] buf4, ref long ret, ref long dd, ref ushort hh)
        {
            byte[] left = new byte[4];
            byte[] right = new byte[4];
            byte[] buf = new byte[5];
            byte[] moduleData = new byte[0x10];
            switch (Type)
            {
                case 0:
                    buf[0] = buf4[0];
                    buf[1] = buf4[1];
                    buf[2] = buf4[2];
                    buf[3] = buf4[3];
                    break;

                case 1:
                {
                    // moduleData serves first as the 7-byte clock buffer; its year, month, day and
                    // hour (byte 4) are copied into buf before the record read below overwrites
                    // it.
                    long timeStat = this.Dongle_Get_Time(handle, moduleData);
                    if (0L != timeStat)
                    {
                        return timeStat;
                    }
                    buf[0] = moduleData[0];
                    buf[1] = moduleData[1];
                    buf[2] = moduleData[2];
                    buf[3] = moduleData[4];
                    break;
                }
                case 2:
                {
                    System.DateTime now = System.DateTime.Now;
                    buf[0] = (byte) (now.Year - 0x7d0);
                    buf[1] = (byte) now.Month;
                    buf[2] = (byte) now.Day;
                    buf[3] = (byte) now.Hour;
                    buf[4] = (byte) now.Hour;
                    break;
                }
            }
            long stat = this.Dongle_ReadData(handle, 15, 0x10 * index, moduleData);
            if (0L != stat)
            {
                return stat;
            }
            left[0] = moduleData[0];
            left[1] = moduleData[1];
            left[2] = moduleData[2];
            left[3] = moduleData[3];
            right[0] = moduleData[8];
            right[1] = moduleData[9];
            right[2] = moduleData[10];
            right[3] = moduleData[11];
            // Duration mode: bytes 8..11 hold an hour count, low byte first, so right is replaced
            // with the end time IncTime computes from the start.
            if (moduleData[4] == 170)
            {
                stat = (uint) right[3];
                stat = stat << 8;
                stat = stat + ((uint) right[2]);
                stat = stat << 8;
                stat = stat + ((uint) right[1]);
                stat = stat << 8;
                stat = stat + ((uint) right[0]);
                this.IncTime(left, right, stat, 0L);
            }
            // Compares year, month, day and hour in turn: the first larger field ends the test,
            // and the first smaller one means the reference lies before the start. Example:
            // reference 5/5/1/0 against start 5/3/10/12 stops at the month, since 5 > 3. A
            // reference equal in all four fields counts as inside.
            for (byte j = 0; j < 4; j = (byte) (j + 1))
            {
                if (buf[j] < left[j])
                {
                    // ret is overwritten only when the caller passed a nonzero value; the callers
                    // in this class pass 0.
                    if (ret != 0L)
                    {
                        ret = 0xe9L;
                    }
                    dd = 0L;
                    hh = 0;
                    return 0xe9L;
                }
                if (buf[j] > left[j])
                {
                    break;
                }
            }
            // Same field-by-field test against the end; a reference equal to the end passes and
            // yields zero time left.
            for (byte k = 0; k < 4; k = (byte) (k + 1))
            {
                if (buf[k] > right[k])
                {
                    if (ret != 0L)
                    {
                        ret = 0xebL;
                    }
                    dd = 0L;
                    hh = 0;
                    return 0xebL;
                }
                if (buf[k] < right[k])
                {
                    break;
                }
            }
            if (ret != 0L)
            {
                ret = 0L;
            }
            // Time left is end minus reference: an end of 5/3/10/12 and a reference of 5/3/8/6
            // leave dd = 2 and hh = 6.
            this.SubTime(right, buf, ref dd, ref hh);
            return 0L;
        }

        /// <summary>
        /// Sets a module's start time only while the record's start year is 0 (else 0xcd), so a
        /// start already set must be cleared with UniKey_Erase_Time_Module first. The write goes
        /// through Macro_Set_Time_Module type 1 between Dongle_PPUser calls with 3 and 0. The
        /// closing call runs whether or not the write succeeded, and only the write's status
        /// decides the result.
        /// </summary>
        internal long UniKey_Set_Time_Module_Start_Time(long pHandle, long pModule, ushort pYear, ushort pMonth, ushort pDay, ushort pHour)
        {
            byte[] moduleData = new byte[0x10];
            byte[] startTime = new byte[4];
            byte module = (byte) pModule;
            long pushUser = 1L;
            startTime[0] = (byte) pYear;
            startTime[1] = (byte) pMonth;
            startTime[2] = (byte) pDay;
            startTime[3] = (byte) pHour;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (module >= 0x20)
            {
                return 0xa0104L;
            }
            long stat = this.Dongle_ReadData(pHandle, 15, 0x10 * module, moduleData);
            if (0L != stat)
            {
                return 0xe8L;
            }
            if (0L != pushUser)
            {
                if (moduleData[0] != 0)
                {
                    return 0xcdL;
                }
                // pushUser is fixed at 1, so this call and the closing one with 0 always bracket
                // the write.
                this.Dongle_PPUser(pHandle, 3);
            }
            stat = this.Macro_Set_Time_Module(pHandle, module, 1, 0, 0, startTime);
            if (0L != pushUser)
            {
                this.Dongle_PPUser(pHandle, 0);
            }
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Same once-only flow as UniKey_Set_Time_Module_Start_Time, but type 0xff takes the start
        /// from the dongle's clock, so startTime stays zero and is not read.
        /// </summary>
        internal long UniKey_Set_Time_Module_Start_Time_Now(long pHandle, long pModule)
        {
            byte[] moduleData = new byte[0x10];
            byte[] startTime = new byte[4];
            byte module = (byte) pModule;
            long pushUser = 1L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (module >= 0x20)
            {
                return 0xa0104L;
            }
            long stat = this.Dongle_ReadData(pHandle, 15, 0x10 * module, moduleData);
            if (0L != stat)
            {
                return 0xe8L;
            }
            if (0L != pushUser)
            {
                if (moduleData[0] != 0)
                {
                    return 0xcdL;
                }
                this.Dongle_PPUser(pHandle, 3);
            }
            stat = this.Macro_Set_Time_Module(pHandle, module, 0xff, 0, 0, startTime);
            if (0L != pushUser)
            {
                this.Dongle_PPUser(pHandle, 0);
            }
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Same once-only flow, with type 0 taking the start from the host's local clock instead of
        /// the dongle's.
        /// </summary>
        internal long UniKey_Set_Time_Module_Start_Time_Now_PC(long pHandle, long pModule)
        {
            byte[] moduleData = new byte[0x10];
            byte[] startTime = new byte[4];
            byte module = (byte) pModule;
            long pushUser = 1L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if (module >= 0x20)
            {
                return 0xa0104L;
            }
            long stat = this.Dongle_ReadData(pHandle, 15, 0x10 * module, moduleData);
            if (0L != stat)
            {
                return 0xe8L;
            }
            if (0L != pushUser)
            {
                if (moduleData[0] != 0)
                {
                    return 0xcdL;
                }
                this.Dongle_PPUser(pHandle, 3);
            }
            stat = this.Macro_Set_Time_Module(pHandle, module, 0, 0, 0, startTime);
            if (0L != pushUser)
            {
                this.Dongle_PPUser(pHandle, 0);
            }
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Stores a fixed end time with type 2, which also sets the mode byte to 0 and so replaces
        /// any duration set earlier. Unlike the start setters it has no once-only check and makes
        /// no Dongle_PPUser calls.
        /// </summary>
        internal long UniKey_Set_Time_Module_End_Time(long pHandle, long pModule, ushort pYear, ushort pMonth, ushort pDay, ushort pHour)
        {
            byte[] buf4 = new byte[4];
            byte module = (byte) pModule;
            buf4[0] = (byte) pYear;
            buf4[1] = (byte) pMonth;
            buf4[2] = (byte) pDay;
            buf4[3] = (byte) pHour;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Macro_Set_Time_Module(pHandle, module, 2, 0, 0, buf4);
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Stores pDays * 24 + pHours as the hour count with type 3, which switches the module to
        /// duration mode. Readers then compute the end from whatever start is stored at the time
        /// they read.
        /// </summary>
        internal long UniKey_Set_Time_Module_Duration(long pHandle, long pModule, long pDays, ushort pHours)
        {
            byte[] buf4 = new byte[0x10];
            byte module = (byte) pModule;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Macro_Set_Time_Module(pHandle, module, 3, (int) pDays, (int) pHours, buf4);
            if (0L != stat)
            {
                return 0xe8L;
            }
            return 0L;
        }

        /// <summary>
        /// Checks the caller's year, month, day and hour against the module window. pYear is both
        /// input and output: its value is packed into buf4 first, then the compare writes the
        /// remaining hours into it through the hh parameter, while pRemainDays receives the days.
        /// </summary>
        internal long UniKey_Check_Time_Module(long pHandle, long pModule, ref long pRemainDays, ref ushort pYear, ushort pMonth, ushort pDay, ushort pHour)
        {
            byte[] buf4 = new byte[4];
            byte module = (byte) pModule;
            long ret = 0L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            buf4[0] = (byte) pYear;
            buf4[1] = (byte) pMonth;
            buf4[2] = (byte) pDay;
            buf4[3] = (byte) pHour;
            long stat = this.Macro_Compare_Time_Module(pHandle, module, 0, buf4, ref ret, ref pRemainDays, ref pYear);
            if (0L != stat)
            {
                return stat;
            }
            return 0L;
        }

        /// <summary>
        /// Checks the window against the dongle's clock (type 1) and returns
        /// Macro_Compare_Time_Module's status directly, 0xe9 and 0xeb included.
        /// </summary>
        internal long UniKey_Check_Time_Module_Now(long pHandle, long pModule, ref long pRemainDays, ref ushort pRemainHours)
        {
            byte[] buf4 = new byte[4];
            byte module = (byte) pModule;
            long ret = 0L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            return this.Macro_Compare_Time_Module(pHandle, module, 1, buf4, ref ret, ref pRemainDays, ref pRemainHours);
        }

        /// <summary>
        /// Same check against the host's local clock (type 2), again returning the compare status
        /// directly.
        /// </summary>
        internal long UniKey_Check_Time_Module_Now_PC(long pHandle, long pModule, ref long pRemainDays, ref ushort pRemainHours)
        {
            byte[] buf4 = new byte[4];
            byte module = (byte) pModule;
            long ret = 0L;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            return this.Macro_Compare_Time_Module(pHandle, module, 2, buf4, ref ret, ref pRemainDays, ref pRemainHours);
        }

        /// <summary>
        /// Returns bytes 0..3 of the module record as stored, with the year as a byte offset; a
        /// read failure maps to 0xe6.
        /// </summary>
        internal long UniKey_Get_Module_Start_Time(long pHandle, long pModule, ref ushort pYear, ref ushort pMonth, ref ushort pDay, ref ushort pHour)
        {
            byte[] buf4 = new byte[0x10];
            byte module = (byte) pModule;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            long stat = this.Dongle_ReadData(pHandle, 15, 0x10 * module, buf4);
            if (0L != stat)
            {
                return 0xe6L;
            }
            pYear = buf4[0];
            pMonth = buf4[1];
            pDay = buf4[2];
            pHour = buf4[3];
            return 0L;
        }

        /// <summary>
        /// Returns a module's end time. In duration mode (byte 4 equal to 170) the end is computed
        /// with IncTime from the start plus the stored hours; otherwise bytes 8..11 are returned as
        /// stored. Unlike the start getter, a read failure is returned with its raw status.
        /// </summary>
        internal long UniKey_Get_Module_End_Time(long pHandle, long pModule, ref ushort pYear, ref ushort pMonth, ref ushort pDay, ref ushort pHour)
        {
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            byte[] buf = new byte[0x10];
            byte module = (byte) pModule;
            byte[] buf_s = new byte[4];
            byte[] buf_e = new byte[4];
            long stat = this.Dongle_ReadData(pHandle, 15, 0x10 * module, buf);
            if (0L != stat)
            {
                return stat;
            }
            buf_s[0] = buf[0];
            buf_s[1] = buf[1];
            buf_s[2] = buf[2];
            buf_s[3] = buf[3];
            buf_e[0] = buf[8];
            buf_e[1] = buf[9];
            buf_e[2] = buf[10];
            buf_e[3] = buf[11];
            if (buf[4] == 170)
            {
                // stat is reused to hold the 32-bit hour count; bytes 35 00 00 00 give 53 hours.
                stat = (uint) buf_e[3];
                stat = stat << 8;
                stat = stat + ((uint) buf_e[2]);
                stat = stat << 8;
                stat = stat + ((uint) buf_e[1]);
                stat = stat << 8;
                stat = stat + ((uint) buf_e[0]);
                this.IncTime(buf_s, buf_e, stat, 0L);
                pYear = buf_e[0];
                pMonth = buf_e[1];
                pDay = buf_e[2];
                pHour = buf_e[3];
                return 0L;
            }
            pYear = buf[8];
            pMonth = buf[9];
            pDay = buf[10];
            pHour = buf[11];
            return 0L;
        }

        /// <summary>
        /// Returns a fixed value without talking to the device; pHandle is not examined and the
        /// lock flag does not apply.
        /// </summary>
        internal long UniKey_Get_Version(long pHandle, ref long lp1)
        {
            lp1 = 0x848L;
            return 0L;
        }

        /// <summary>
        /// Classifies the key in three ways. If the clock command succeeds, the type is 0x65.
        /// Otherwise it reads the block at 0x10, 480 and takes bytes 12..15 as a little-endian
        /// number, giving 0x66 when that equals 6 and 0x67 for anything else. A failed read returns
        /// 0xed and leaves type unchanged.
        /// </summary>
        internal long UniKey_Get_Type(long pHandle, ref long type)
        {
            long stat;
            byte[] moduleData = new byte[0x10];
            byte[] timeBuffer = new byte[7];
            byte addr = 0x10;
            int size = 480;
            if (pHandle == 0L)
            {
                return 0xa0102L;
            }
            if (1 == KeyDefinition.FLAG_LOCK)
            {
                return 0xecL;
            }
            if ((stat = this.Dongle_Get_Time(pHandle, timeBuffer)) == 0L)
            {
                type = 0x65L;
                return 0L;
            }
            stat = this.Dongle_ReadData(pHandle, addr, (long) size, moduleData);
            if (0L != stat)
            {
                return 0xedL;
            }
            // Bytes 15 down to 12 are shifted in most significant first, so bytes 06 00 00 00 at
            // 12..15 give 6.
            stat = moduleData[15];
            stat = stat << 8;
            stat = stat + moduleData[14];
            stat = stat << 8;
            stat = stat + moduleData[13];
            stat = stat << 8;
            stat = stat + moduleData[12];
            if (stat == 6L)
            {
                type = 0x66L;
                return 0L;
            }
            type = 0x67L;
            return 0L;
        }
    }
}
