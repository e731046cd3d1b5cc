using System;
using System.Windows;
using System.Windows.Data;
using AcpBusinessLayer;
using SeldeTro;

namespace ConstraintHelper
{
    /// <summary>
    /// Visibility converter for SRECVIEW.
    /// 1. if App is in EDIT mode, SRECVIEW is visible unless visibility is set as 'false'
    /// 2. if App is in VIEW mode, SRECVIEW is visible if the Recordset is not empty and table is required in certain view type<br />
    /// or <br />
    /// 2. Special handling for empty tbl. If App is in VIEW mode, SRECVIEW is visible if it is mandatory in current app view.
    /// </summary>
    public class SRecViewVisibilityConverterForEmptyTbl : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">[0] - SubRecordSetView.DataContext </param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isMandatory = false;
            // The empty-table check runs unless mode is VIEW and values[2] is true; an unset mode
            // or flag also lets it run.
            if (values[1] == DependencyProperty.UnsetValue || values[2] == DependencyProperty.UnsetValue || ((ApplicationMode)values[1] != ApplicationMode.VIEW || !bool.Parse(values[2].ToString())))
            {
                if (values[0] != DependencyProperty.UnsetValue && values[0] != null)
                {
                    Recordset tmpRecset = (Recordset)values[0];
                    // Only an empty table that may be empty and has a template counts, and it is
                    // mandatory when any template field's view level is at or below the app view.
                    if (tmpRecset.CanBeEmpty && tmpRecset.Count == 0 && tmpRecset.TemplateNode != null)
                    {
                        foreach (IAcpField fld in tmpRecset.TemplateNode.AllFields)
                        {
                            if (fld.DifferentiatedUserView <= AppInfoManager.AppView)
                            {
                                isMandatory = true;
                                break;
                            }
                        }
                    }
                }
            }
            // Values[3] true suppresses the fallback, so the result stays false unless the
            // empty-table rule already set it.
            if (isMandatory == false && (values[3] == DependencyProperty.UnsetValue || !bool.Parse(values[3].ToString())))
            {
                for (int index = 4; index < values.Length; index++)
                {
                    if (values[index] != DependencyProperty.UnsetValue)
                    {
                        // Every set entry from index 4 on must parse as a boolean, otherwise
                        // bool.Parse throws FormatException.
                        isMandatory |= bool.Parse(values[index].ToString());
                    }
                }
            }
            return isMandatory;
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
            throw new NotImplementedException();
        }
    }

}
