// Stand-in for the Unikey dongle SDK's Unikey.Net.Definition types (command names and the cached lock flag); no dongle is ever attached.
namespace Unikey.Net.Definition
{
    /// <summary>The device commands UnikeyProtocol sends.</summary>
    internal enum enmAppCommand
    {
        Dongle_PushPopUser,
        Dongle_GETHID,
        Dongle_WRITE_USERID,
        Dongle_CHECKPASSWORD,
        Dongle_READ_USERID,
        Dongle_READRANDOM,
        Dongle_SEEDCODE,
        Dongle_WRITEMODULE,
        Dongle_READMODULE,
        Dongle_CHECKMOD,
        Dongle_DECREASE,
        Dongle_WRITEARITH,
        Dongle_COMPUTE,
        Dongle_SETUSERPSRD,
        Dongle_AGENTBURN,
        EPS_TEA_ENDE,
        Dongle_SetTime,
        Dongle_GetTime
    }

    internal static class KeyDefinition
    {
        /// <summary>The lock byte of the logged-on dongle (1 = locked).</summary>
        public static byte FLAG_LOCK;
    }
}
