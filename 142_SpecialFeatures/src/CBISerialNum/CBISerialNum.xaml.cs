/*
 * Checks a serial number entered in a bound field. The text is turned into ASCII bytes,
 * Base64-encoded and passed to the shared serial number validator, whose yes or no answer becomes
 * the validation result. A null value fails with the same localized message as a rejected one.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Infragistics.Windows.DataPresenter;

namespace SpecialFeatures.CBISerialNum
{
    public class MyDataSource
    {
        public string SerNum { get; set; }
    }

    public class SerialNumberRule : ValidationRule
    {
        #region ValidationRule Members

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value != null)
            {
                string s = (string)value;
                // ASCII encoding turns any non-ASCII character into '?' before encoding, so the
                // validator never sees such characters as typed; the cast throws if the bound
                // value is not a string.
                Boolean valueValidationResult = Common.SerialNumberValidator.ValidateSerialNumber(Convert.ToBase64String(Encoding.ASCII.GetBytes(s)));
                if (valueValidationResult == true)
                {
                    return new ValidationResult(true, null);
                }
                else
                {
                    return new ValidationResult(false, CommonResources.AppResources.Enter_Valid_Serial_Number);
                }
            }
            else
            {
                // A null value fails with the same message without calling the validator.
                return new ValidationResult(false, CommonResources.AppResources.Enter_Valid_Serial_Number);
            }
        }

        #endregion ValidationRule Members
    }
}
