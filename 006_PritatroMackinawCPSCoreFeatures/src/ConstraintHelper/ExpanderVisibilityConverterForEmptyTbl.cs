using System;
using System.Windows;
using System.Windows.Data;
using AcpBusinessLayer;
using SeldeTro;


namespace ConstraintHelper
{
    /// <summary>
    /// Visibility converter for expander within SRECVIEW.
    /// Expander is visible if the Recordset is not empty and table is required in certain view type
    /// </summary>
    public class ExpanderVisibilityConverterForEmptyTbl : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">[0] - SubRecordSetView.DataContext</param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unset or null data context leaves the expander hidden without reading the flags.
            bool isVisible = false;
            if (values[0] != DependencyProperty.UnsetValue && values[0] != null)
            {
                Recordset tmpRecset = (Recordset)values[0];
                if (tmpRecset.CanBeEmpty && tmpRecset.Count == 0 && tmpRecset.TemplateNode != null)//empty table
                {
                    foreach (IAcpField fld in tmpRecset.TemplateNode.AllFields)
                    {
                        if (fld.DifferentiatedUserView <= AppInfoManager.AppView)
                        {
                            isVisible = true;
                            break;
                        }
                    }
                }
                else
                {
                    // A non-empty table, or one that may not be empty, passes this first check
                    // without looking at view levels.
                    isVisible = true;
                }
            }
            if (!isVisible)
            {
                return false;
            }
            else
            {
                bool isVisibility = false;
                // Index 1 is skipped; flags start at index 2 and are ORed, so with no parseable
                // true flag the result is false.
                for (int index = 2; index < values.Length; index++)
                {
                    bool fieldValue;
                    // TryParse ignores entries that are not boolean text instead of throwing.
                    if (values[index] != DependencyProperty.UnsetValue && Boolean.TryParse(values[index].ToString(), out fieldValue))
                    {
                        isVisibility |= fieldValue;
                    }
                }
                return isVisibility;
            }
        }

        /// <summary>
        /// ConvertBack method. Not Implemented
        /// </summary>
        /// <param name="value">Not used.</param>
        /// <param name="targetTypes">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
