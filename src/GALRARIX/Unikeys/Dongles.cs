using System.Collections.Generic;
using Unikey.Net.Protocol;

namespace GALRARIX.Unikeys
{
    /// <summary>
    /// Finds the attached Unikey dongles through UnikeyProtocol.
    /// </summary>
    internal static class Dongles
    {
        /// <summary>
        /// Returns every attached dongle that accepts the passwords, logged on. With Password3 and
        /// Password4 both 0 the user logon is used, else the vendor logon. Dongles that refuse are
        /// left out; the array is empty when none is attached.
        /// </summary>
        public static Dongle[] LogonKeys(int Password1, int Password2, int Password3, int Password4)
        {
            UnikeyProtocol oProtocol = new UnikeyProtocol();
            List<Dongle> oDongles = new List<Dongle>();
            long lHandle = 0;
            long lNumber = 0;
            long lStat = oProtocol.UniKey_Find(ref lHandle, ref lNumber);
            while (lStat == 0)
            {
                long lLogon;
                if (Password3 == 0 && Password4 == 0)
                {
                    lLogon = oProtocol.UniKey_User_Logon(lHandle, (ushort) Password1, (ushort) Password2);
                }
                else
                {
                    lLogon = oProtocol.UniKey_Vender_Logon(lHandle, (ushort) Password1, (ushort) Password2, (ushort) Password3, (ushort) Password4);
                }
                if (lLogon == 0)
                {
                    oDongles.Add(new Dongle(oProtocol, lHandle));
                }
                lStat = oProtocol.UniKey_Find_Next(ref lHandle, ref lNumber);
            }
            return oDongles.ToArray();
        }
    }
}
