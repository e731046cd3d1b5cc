/*
 * Multi-binding converter that shows a radio's password policy text: the first bound value
 * supplies the policy, and the second is only checked to be available before any text is produced.
 * ConvertBack throws.
 */
namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    #region Using Directives

    using System;
    using System.Windows.Data;

    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
    using System.Globalization;

    #endregion Using Directives

    /// <summary>
    /// CheckforPasswordInApplicableConverter
    /// </summary>
    public class CheckforPasswordInApplicableConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetType">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {  
            // Both values are read by position, so the binding must supply at least two values or
            // an IndexOutOfRangeException is thrown.
            object passwordPolicy = value[0];
            object issecurePasswordPolicyByRadio = value[1];

            // UnsetValue appears while a binding source has not resolved; returning an empty
            // string keeps the cell blank rather than showing the NA text too early.
            if (passwordPolicy == System.Windows.DependencyProperty.UnsetValue || issecurePasswordPolicyByRadio == System.Windows.DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }
            else
            {
                // Only an ASTROPasswordPolicy value is turned into its resource text; null or any
                // other type falls through to the NA resource.
                if (passwordPolicy is ASTROPasswordPolicy)
                {
                    ASTROPasswordPolicy policy = (ASTROPasswordPolicy)passwordPolicy;
                    return policy.ToResourceString();
                }
                else
                {
                    return Resources.NA; 
                }
            }
        }

        /// <summary>
        /// Convert back
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetTypes">target type</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
