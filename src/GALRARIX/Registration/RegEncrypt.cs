using System;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.Registration;
using GALRARIX.Unikeys;

namespace GALRARIX.Registration
{
    internal sealed partial class RegEncrypt
    {
        public enum CheckPasswordEnum
        {
            Success = 1,
            FailLuhn = 2,
            FailPassBase = 3,
            FailDateDecrypt = 4
        }

        public enum SerialSourceEnum
        {
            Computer = 16,
            Unikey = 17
        }

        public static string FormatSerialNumber(ref string SerialNumber)
        {
            return FormatWithDashes(ref SerialNumber, 3L);
        }

        public static string FormatPassword(ref string Password)
        {
            return FormatWithDashes(ref Password, 4L);
        }

        private static string FormatWithDashes(ref string TheString, long DashCharCount)
        {
            var result = "";
            if (DashCharCount < 1L)
                return TheString;

            long stringLength = Strings.Len(TheString);
            // Chunks start at 1, 1+n, 1+2n and so on. A length that is not a multiple of n leaves
            // a short last group.
            for (long i = 1L; i <= stringLength; i = checked(i + DashCharCount))
            {
                if (i > 1L)
                    result += "-";
                result += Strings.Mid(TheString, (int)i, (int)DashCharCount);
            }
            return result;
        }

        public static string UnikeySerial(ref Dongle TheDongle, long ProgramCode)
        {
            return UnikeySerial(TheDongle.HardwareID, ProgramCode);
        }

        public static string UnikeySerial(long DongleHardwareID, long ProgramCode)
        {
            return BuildFullSerialFromBase(SerialSourceEnum.Unikey, ProgramCode, DongleHardwareID);
        }

        public static string GetPassBaseFromPassword(string Password)
        {
            return Strings.Mid(Password, 1, 7);
        }

        public static DateTime GetPasswordExpirationDate(string Password)
        {
            var PassBase = GetPassBaseFromPassword(Password);
            // The 8 date characters follow the 7-character pass base. The trailing check digit is
            // not read.
            var ExpDateStr = Strings.Mid(Password, Strings.Len(PassBase) + 1, 8);
            return DecryptDate(ref ExpDateStr, PassBase);
        }

        public static string[] UnikeyPasswords(ref Dongle TheDongle)
        {
            var TmpStrings = new string[0];
            string TmpStr = "";
            var TmpRead = new byte[128];
            var encoder = new ASCIIEncoding();
            long ReadStart = 0;

            do
            {
                TheDongle.ReadMemory(ReadStart, 128L, ref TmpRead);
                // The marker test runs on the joined text, so a pair of NULs split across two
                // blocks is still found.
                TmpStr = TmpStr + encoder.GetString(TmpRead);
                // Two adjacent NULs mark the end of the stored passwords. Reading stops at the
                // first block that contains them, or after the block at 3968, which covers 4096
                // bytes.
                if (TmpStr.Contains("\0\0"))
                    break;
                ReadStart += 128L;
            }
            while (ReadStart <= 3968L);

            var FirstEmpty = Strings.InStr(TmpStr, "\0\0");
            if (FirstEmpty > 0L)
                TmpStr = Strings.Mid(TmpStr, 1, (int)(FirstEmpty - 1L));

            // A single NUL separates passwords. Empty pieces are dropped, so repeated separators
            // add no entries.
            string[] Parts = TmpStr.Split('\0');

            foreach (string ThisStr in Parts)
            {
                if (ThisStr != "")
                {
                    // The array grows by one for each kept password, and the result is empty when
                    // none are stored.
                    TmpStrings = (string[])Utils.CopyArray(TmpStrings, new string[TmpStrings.GetUpperBound(0) + 1 + 1]);
                    TmpStrings[TmpStrings.GetUpperBound(0)] = ThisStr;
                }
            }

            return TmpStrings;
        }

        public static string BuildFullSerialFromBase(SerialSourceEnum SerialSource, long ProgramCode, long SerialBase)
        {
            // Each field is cut to its rightmost hex digits and zero-padded, giving a 2 + 4 + 8 =
            // 14 digit base plus a Luhn digit. For example, Unikey 17 becomes "11".
            var ProgCodeStr = Conversion.Hex((int)SerialSource);
            ProgCodeStr = Strings.Right(ProgCodeStr, 2);
            var result = ProgCodeStr.PadLeft(2, '0');

            ProgCodeStr = Conversion.Hex(ProgramCode);
            ProgCodeStr = Strings.Right(ProgCodeStr, 4);
            result = result + ProgCodeStr.PadLeft(4, '0');

            ProgCodeStr = Conversion.Hex(SerialBase);
            ProgCodeStr = Strings.Right(ProgCodeStr, 8);
            result = result + ProgCodeStr.PadLeft(8, '0');

            result = RegLuhn.LuhnAddCheckDigit(ref result);
            return result;
        }

        public static string EncryptSerial(ref string SerialNumber, ref DateTime ExpirationDate)
        {
            var PassBase = EncryptSerialToPassBase(ref SerialNumber);
            var ExpDateStr = EncryptDate(ExpirationDate, PassBase);
            var result = PassBase + ExpDateStr;
            result = RegLuhn.LuhnAddCheckDigit(ref result);
            return result;
        }

        public static bool CheckPasswordAndExpiration(ref string SerialNumber, ref string UserPassword, ref DateTime CurDate)
        {
            var CanExpire = new DateTime();

            if (CheckPassword(ref SerialNumber, ref UserPassword, ref CanExpire) != CheckPasswordEnum.Success)
                return false;

            if (!CheckExpirationDate(ref CanExpire, ref CurDate))
                return false;

            return true;
        }

        public static CheckPasswordEnum CheckPassword(ref string SerialNumber, ref string UserPassword, ref DateTime RetExpirationDate)
        {
            RetExpirationDate = new DateTime();

            // The Luhn check runs first, so mistyped passwords fail before the pass base is
            // computed.
            if (!RegLuhn.LuhnCheckValue(ref UserPassword))
                return CheckPasswordEnum.FailLuhn;

            var PassBase = EncryptSerialToPassBase(ref SerialNumber);
            long PassBaseLen = Strings.Len(PassBase);

            // A password only matches when its first 7 characters equal the pass base recomputed
            // from this serial.
            if (Strings.Mid(UserPassword, 1, (int)PassBaseLen) != PassBase)
                return CheckPasswordEnum.FailPassBase;

            var ExpDateStr = Strings.Mid(UserPassword, (int)(PassBaseLen + 1L), 8);
            var ExpDate = DecryptDate(ref ExpDateStr, PassBase);

            // A date that cannot be decoded comes back as DateTime.MinValue, so that value is
            // treated as the failure marker.
            if (DateTime.Compare(ExpDate, DateTime.MinValue) == 0)
                return CheckPasswordEnum.FailDateDecrypt;

            RetExpirationDate = ExpDate;
            return CheckPasswordEnum.Success;
        }

        public static bool CheckExpirationDate(ref DateTime ExpirationDate, ref DateTime CurDate)
        {
            // Adding a day keeps the expiration date itself valid through its whole day. The time
            // part of CurDate still counts.
            return DateTime.Compare(CurDate, ExpirationDate.AddDays(1.0d)) < 0;
        }

        public static string EncryptSerialToPassBase(ref string SerialNumber)
        {
            long Offset = 0L;
            var result = "";
            // The last character, the Luhn check digit, is left out of both the offset sum and the
            // position wrap. A serial of length 1 makes SerialLen zero and the modulo below
            // throws.
            long SerialLen = checked(Strings.Len(SerialNumber) - 1);
            string StrChar;
            for (long i = 1L; i <= SerialLen; i = checked(i + 1L))
            {
                StrChar = Strings.Mid(SerialNumber, checked((int)i), 1);
                Offset = checked(Offset + RegLuhn.HexStringValue(ref StrChar));
            }

            for (long i = 1L; i <= 7L; i = checked(i + 1L))
            {
                // Each position is taken modulo SerialLen, so a serial shorter than 8 characters
                // wraps around. For example, with SerialLen 14, i=7 reads characters 7, 11 and 1.
                StrChar = Strings.Mid(SerialNumber, checked((int)((i - 1L) % SerialLen + 1L)), 1);
                long Unknown1 = RegLuhn.HexStringValue(ref StrChar);
                StrChar = Strings.Mid(SerialNumber, checked((int)((i + 3L) % SerialLen + 1L)), 1);
                long Unknown2 = RegLuhn.HexStringValue(ref StrChar);
                StrChar = Strings.Mid(SerialNumber, checked((int)((i + 7L) % SerialLen + 1L)), 1);
                long Unknown3 = RegLuhn.HexStringValue(ref StrChar);
                long StrCode = checked(Unknown1 * Unknown2 + Unknown3);
                StrCode = checked(StrCode + Offset);
                // Reducing to one hex digit keeps the pass base at exactly 7 characters, which
                // GetPassBaseFromPassword relies on.
                StrCode = StrCode % 16L;
                result += Conversion.Hex(StrCode);
            }

            return result;
        }

        private static string EncryptDate(DateTime TheDate, string PassBase)
        {
            var result = "";
            long passBaseLen = Strings.Len(PassBase);
            // The date is laid out as yyyyMMdd so that it always has the 8 digits the loop
            // consumes.
            var rawDate = Conversions.ToString(TheDate.Year).PadLeft(4, '0');
            rawDate += Conversions.ToString(TheDate.Month).PadLeft(2, '0');
            rawDate += Conversions.ToString(TheDate.Day).PadLeft(2, '0');
            for (long i = 1L; i <= 8L; i = checked(i + 1L))
            {
                long dateDigit = checked((long)Math.Round(Conversion.Val(Strings.Mid(rawDate, (int)i, 1))));
                // The pass base has 7 digits and the date has 8, so the 8th date digit reuses the
                // 1st pass base digit.
                var passChar = Strings.Mid(PassBase, checked((int)((i - 1L) % passBaseLen + 1L)), 1);
                long passValue = RegLuhn.HexStringValue(ref passChar);
                // Each decimal date digit is shifted by one pass base digit, mod 16. For example,
                // digit 2 with pass digit E gives (2+14)%16 = 0.
                long code = checked(dateDigit + passValue) % 16L;
                result += Conversion.Hex(code);
            }

            return result;
        }
    }
}
