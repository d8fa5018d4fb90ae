using System;
using Microsoft.VisualBasic;

namespace GALRARIX.Registration
{
    internal sealed partial class RegEncrypt
    {
        /// <summary>
        /// The inverse of EncryptDate: each of the 8 hex characters less its pass base digit (mod 16)
        /// gives one yyyyMMdd digit. Text that does not decode to a date gives DateTime.MinValue.
        /// </summary>
        private static DateTime DecryptDate(ref string TheDateStr, string PassBase)
        {
            long passBaseLen = Strings.Len(PassBase);
            if (Strings.Len(TheDateStr) != 8 || passBaseLen < 1L)
                return DateTime.MinValue;

            var rawDate = "";
            for (long i = 1L; i <= 8L; i++)
            {
                var codeChar = Strings.Mid(TheDateStr, (int)i, 1);
                if (Uri.IsHexDigit(codeChar[0]) == false)
                    return DateTime.MinValue;
                var passChar = Strings.Mid(PassBase, (int)((i - 1L) % passBaseLen + 1L), 1);
                long dateDigit = (RegLuhn.HexStringValue(ref codeChar) - RegLuhn.HexStringValue(ref passChar) + 16L) % 16L;
                if (dateDigit > 9L)
                    return DateTime.MinValue;
                rawDate += dateDigit.ToString();
            }

            int year = int.Parse(rawDate.Substring(0, 4));
            int month = int.Parse(rawDate.Substring(4, 2));
            int day = int.Parse(rawDate.Substring(6, 2));
            if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return DateTime.MinValue;
            return new DateTime(year, month, day);
        }
    }
}
