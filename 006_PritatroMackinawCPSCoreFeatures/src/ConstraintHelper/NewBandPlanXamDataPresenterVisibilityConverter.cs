using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SeldeTro;

namespace ConstraintHelper
{
	/// <summary>
	/// Class used to hide or show Outer Elements in the XamDataPresenter
	/// </summary>
	public class NewBandPlanXamDataPresenterVisibilityConverter : IMultiValueConverter
	{
		/// <summary>
		/// Convert method.
		/// </summary>
		/// <param name="values">
		/// - values[0]: Application Mode
		/// - values[1]: Is Visible
		/// - values[2]: Is visible in View
		/// - values[3]: Default Value (Is Hidden). This will ADD to the visibility. Don't use yet.
		/// - values[4]: Index of the band plan: -1 skips the band plan check.
		/// - values[5] to .. Show or hide inner elements, OR (|) these conditions, the result will be combined with the other visibility conditions.
		/// </param>
		/// <param name="targetType">Not used.</param>
		/// <param name="parameter">Should be "New" or "Old". Old will only be visible if values[4] = 0 and New only if values[4] = 1</param>
		/// <param name="culture">Not used.</param>
		/// <returns></returns>
		public object Convert( object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			// Reading the default of the design-mode property tells whether the code runs inside a
			// designer, where bound values are not available.
			if ( ( bool )DesignerProperties.IsInDesignModeProperty.GetMetadata( typeof( DependencyObject ) ).DefaultValue )
			{ // If in Design mode, return and do nothing
				return false;
			}

			// Stores whether or not to show the part of the XamDataPresenter.
			bool isVisible = false;

			// Converter used to change Visibility.Visible to true, and Visibility.Hidden and Visibility.Collapsed to false
			IValueConverter visibilityConverter = new BooleanToVisibilityConverter();

			// Check if values[0-3] are not null
			if ( values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue && values[2] != DependencyProperty.UnsetValue && values[3] != DependencyProperty.UnsetValue )
			{
				// Check if the Mode is VIEW, visible and visible in the current view
				// If this is the case, don't show the XamDataPresenters. Help view should solve it.
				if ( ( ApplicationMode )values[0] == ApplicationMode.VIEW && bool.Parse( values[1].ToString() ) && !bool.Parse( values[2].ToString() ) )
				{
					// VIEW mode with visible true but not visible in view hides the element before
					// any other check.
					return false;
				}

				// Get the RowInner index
				if ( values[4] != DependencyProperty.UnsetValue )
				{
					// Values[4] must be a boxed int; another numeric type throws
					// InvalidCastException here.
					int index = ( int )values[4];
					// Make sure that the index is not -1 and the parameter is New or Old, otherwise skip this step.
					if ( index != -1 && parameter != null )
					{
						// For example, index 1 with parameter "Old" returns false, while index 1
						// with "New" goes on to the flag check; any other parameter text skips
						// this check.
						if ( parameter.ToString() == "Old" )
						{
							if ( index != 0 )
							{
								return false;
							}
						}
						else if ( parameter.ToString() == "New" )
						{
							if ( index != 1 )
							{
								return false;
							}
						}
					}
				}

				// Set the isVisible to any other Visibility values (conditions) that are returned...
				for ( int i = 5; i < values.Length; i++ )
				{
					if ( values[i] != DependencyProperty.UnsetValue )
					{
						// Entries from index 5 must be Visibility values; only Visible converts
						// back to true, and with no set entries the result is false.
						isVisible = isVisible || ( bool )visibilityConverter.ConvertBack( values[i], null, null, culture );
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
		public object[] ConvertBack( object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture )
		{
			throw new NotImplementedException();
		}
	}
}
