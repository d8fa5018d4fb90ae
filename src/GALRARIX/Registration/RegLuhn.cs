/*
 * Computes and verifies a base-16 Luhn check character. The append method sums the hex digits
 * right to left with alternating weights and adds the hex digit that brings the sum to a multiple
 * of 16, and the check method accepts a string whose sum is already such a multiple.
 */
using System.Globalization;
using Microsoft.VisualBasic;

namespace GALRARIX.Registration
{
    internal static class RegLuhn
    {
        public static string LuhnAddCheckDigit(ref string InVal)
        {
            // Starts at 2 because the check digit is not yet appended, so the rightmost payload
            // digit is the one doubled.
            long Weight = 2L;
            long i = Strings.Len(InVal);
            string tmp;
            long tmpVal;
            long RetVal = 0L;

            for (; i >= 1; --i)
            {
                // Go backward through the string
                tmp = Strings.Mid(InVal, (int)i, 1);
                tmpVal = HexStringValue(ref tmp);
                tmpVal *= Weight;
                // Folds the product into its base-16 digit sum, e.g. F doubled is 30, giving 1 +
                // 14 = 15.
                long divRem = (tmpVal / 16) + (tmpVal % 16);
                RetVal += divRem;
                Weight = 3 - Weight; // Alternate between 2 and 1
            }

            long mod16 = RetVal % 16;
            mod16 = 16 - mod16;
            // Maps a remainder of 0 to check digit 0 rather than 16; a sum of 35 gives 16 - 3 =
            // 13, written "D".
            mod16 = mod16 % 16;
            return InVal + Conversion.Hex(mod16);
        }

        public static bool LuhnCheckValue(ref string InVal)
        {
            // Starts at 1 because the rightmost character is the check digit itself.
            long Weight = 1L;
            long i = Strings.Len(InVal);
            string tmp;
            long tmpVal;
            long RetVal = 0L;
            for (; i >= 1; --i)
            {
                tmp = Strings.Mid(InVal, (int)i, 1);
                tmpVal = HexStringValue(ref tmp);
                tmpVal *= Weight;
                long divRem = (tmpVal / 16) + (tmpVal % 16);
                RetVal += divRem;
                Weight = 3 - Weight;
            }

            return (RetVal % 16) == 0;
        }

        public static long HexStringValue(ref string HexString)
        {
            long rv;
            // A failed parse leaves rv at 0, so a non-hex character counts as zero.
            long.TryParse(HexString, NumberStyles.HexNumber, null, out rv);
            return rv;
        }
    }
}
