/*
 * Produces a "*" marker for a bound value according to the rule chosen by ConverterParameter. "A"
 * and "B" test the value against a character pattern, while "C" only checks that a value is
 * present. ConvertBack throws.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Windows.Data;
    using System.Text.RegularExpressions;

    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// EditCharcterConverter.
    /// </summary>
    public class EditCharacterConverter : IValueConverter
    {
        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string regExpression = string.Empty;
            // Pattern A takes up to 20 characters from letters, digits, whitespace and the listed
            // symbols, and pattern B below up to 16 from a wider symbol set; the {0,n} quantifier
            // lets an empty string match too.
            string unitIdPattern = "^[0-9A-Za-z\\s*/#/$/&/%/*/ /\\-/+///]{0,20}$";
           
            string mixedPattern = "^[0-9A-Za-z\\s*#/$/!/@/`/~/%/^/&/*/,/./:/'/</>/-/;/_/+/=/|/\\\\////{{/}}/((/))/?/\"/\\]/\\[/]{0,16}$";

            switch (parameter.ToString())
            { 
                case "A":
                    regExpression = unitIdPattern;
                    break;
                case "B":
                    regExpression =  mixedPattern;
                    break;
                case "C":
                    // Case "C" returns without regex work: a null value or a lone NUL character
                    // gives no marker.
                    if (value == null || value.ToString() == "\0")
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return "*";
                    }
            }
            // The 250 ms timeout bounds matching time; if it runs out, IsMatch throws
            // RegexMatchTimeoutException instead of returning.
            Regex isValidFormat = new Regex(regExpression, RegexOptions.None, TimeSpan.FromMilliseconds(250));

            // A null value with "A" or "B" throws on ToString.
            if (isValidFormat.IsMatch(value.ToString()))
            {
                return "*";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert back
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
