using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;
using CommonResources;

namespace ConstraintHelper
{
    /// <summary>
    /// Class used to set Visibility of SecureHardwareEncryptionKeyReferencesList, SecureHardwareEncryptionIndependentKeyList tables.
    /// </summary>
    public class SecureHardwareEncryptionTablesXamDataPresenterVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">
        /// - values[0]: Application Mode
        /// - values[1]: Is Visible
        /// - values[2]: Is visible in View
        /// - values[3]: Default Value (Is Hidden). This will ADD to the visibility. Don't use yet.
        /// - values[4]: Name of the table   (SecureHardwareEncryptionKeyReferencesList, SecureHardwareEncryptionIndependentKeyList)
        /// - values[5]: alpha2key_A38669_Visible
        /// - values[6]: alpha2Key_A38669_Lov_ReadOnly
        /// - values[7] to .. Show or hide inner elements, OR (|) these conditions, the result will be combined with the other visibility conditions.
        /// </param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            { // If in Design mode, return and do nothing
                return false;
            }

            // Stores whether or not to show the part of the XamDataPresenter.
            bool isVisible = false;

            // Converter used to change Visibility.Visible to true, and Visibility.Hidden and Visibility.Collapsed to false
            IValueConverter visibilityConverter = new BooleanToVisibilityConverter();

            // Check if values[0-3] are not null
            if (values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue &&
                values[2] != DependencyProperty.UnsetValue && values[3] != DependencyProperty.UnsetValue)
            {
                // Check if the Mode is VIEW, visible and visible in the current view
                // If this is the case, don't show the XamDataPresenters. Help view should solve it.
                if ((ApplicationMode)values[0] == ApplicationMode.VIEW && bool.Parse(values[1].ToString()) && !bool.Parse(values[2].ToString()))
                {
                    // The VIEW mode rule runs before the table-specific rules, so it wins over
                    // them.
                    return false;
                }
                else
                {
                    // Check if values[4 - 6] are not null
                    if (values[4] != DependencyProperty.UnsetValue && values[5] != DependencyProperty.UnsetValue &&values[6] != DependencyProperty.UnsetValue)
                    {
                        string tableName = (string)values[4];
                        // Values[5] and values[6] must be boxed bools; other types throw
                        // InvalidCastException.
                        bool isAlpha2KeyVisible = (bool)values[5];
                        bool isAlpha2KeyReadOnly = (bool)values[6];

                        // This is a special condition requirement in CPS, tables should hide in VIEW when alpha2key_Lov
                        // field is visible and read only.
                        // !IMPORTANT : WE SHOULD AVOID DOING THIS
                        if (tableName == AcgResources.ID_SECUREHARDWAREENCRYPTIONKEYREFERENCESLIST
                            && isAlpha2KeyVisible && isAlpha2KeyReadOnly)
                        {
                            // For the key references table: visible and read only together hide
                            // it.
                            return false;
                        }
                       

                        // When encryption is A+E, the list will have independent keys and no key references.
                        // So we should show the table. Otherwise, when encryption is A+E+M2+Y, the list will
                        // have key references and no independent keys. Because AlphaDES has to use two dll's A&E 
                        // (two keys of 5 bytes each) meanwhile AlphaDESMulti2Algid only use 1.
                        if (tableName == AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST
                            && (!isAlpha2KeyVisible || !isAlpha2KeyReadOnly))
                        {
                            // The independent key table shows only when the key field is both
                            // visible and read only, the reverse of the key references rule.
                            return false;
                        }

                        // Set the isVisible to any other Visibility values (conditions) that are returned...
                        for (int i = 7; i < values.Length; i++)
                        {
                            if (values[i] != DependencyProperty.UnsetValue)
                            {
                                isVisible = isVisible || ((bool)visibilityConverter.ConvertBack(values[i], null, null, culture));
                            }
                        }
                    }
                }
            }
            return isVisible;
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
