/*
 * Checks Wi-Fi and data modem passwords against length limits. Wi-Fi passwords are checked by
 * security type and also against a character range. The length enums are cast to int for
 * comparison, and IsPrintableAscii is the shared character check.
 */
using SeldeTro;
using AcpBusinessLayer;
using AcpUILib;
using ConfusabilityBridge;

namespace ConstraintHelper.Validators
{
     class PasswordFieldValidator
     {
          #region WifiPassword Constraints

          private enum WifiPasswordLength : byte
          {
               For40BitWep = 5,
               For128BitWep = 13,
               MinForWpa2 = 8,
               MaxForWpa2 = 63,
               MinForWpa3 = 8,
               MaxForWpa3 = 63
          }

          #endregion

          #region DataModem Password Constraints

          private enum ModemPasswordLength : byte
          {
               Min = 4,
               Max = 32
          }

          #endregion

          /// <summary>
          /// A securityType of 0 accepts any password. Type 1 needs exactly 5 or 13 characters,
          /// types 2 and 4 need 8 to 63 inclusive, and any other type returns false. For example,
          /// type 1 with "abcde" passes, and with "abcdef" it fails.
          /// </summary>
          public static bool IsWifiPasswordValid(ref string password, int securityType)
          {
               bool result = false;

               if (securityType == 0)
               {
                    result = true;
               }
               else if (1 == securityType)
               {
                    result = IsPrintableAscii(ref password) && (password.Length == (int)WifiPasswordLength.For40BitWep || password.Length == (int)WifiPasswordLength.For128BitWep);
               }
               else if (2 == securityType)
               {
                    result = IsPrintableAscii(ref password) && password.Length >= (int)WifiPasswordLength.MinForWpa2 && password.Length <= (int)WifiPasswordLength.MaxForWpa2;
               }
               else if (4 == securityType)
               {
                    result = IsPrintableAscii(ref password) && password.Length >= (int)WifiPasswordLength.MinForWpa2 && password.Length <= (int)WifiPasswordLength.MaxForWpa2;
               }

               return result;
          }

          /// <summary>
          /// Only the length is checked, from 4 to 32 inclusive. The content is not checked.
          /// </summary>
          public static bool IsDataModemPasswordValid(ref string password)
          {
               return password.Length >= (int)ModemPasswordLength.Min && password.Length <= (int)ModemPasswordLength.Max;
          }

          private static bool IsPrintableAscii(ref string password)
          {
               string password2 = password;
               for (int i = 0; i < password2.Length; i++)
               {
                    // Rejects any character above 127. Every character at or below 127 passes this
                    // check.
                    if (password2[i] > 127)
                         return false;
               }

               return true;
          }
     }
}
