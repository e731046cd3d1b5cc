/*
 * Decides whether the active-channel column of a zone's channel assignment table is shown, for a
 * WPF multi-binding that supplies a zone index and the current user view. Only in the Custom view
 * does it look further. It fetches the zone channel assignment recordset from the feature manager,
 * picks the zone by index, finds its embedded "Channel Assignment List" recordset, recomputes the
 * zone's visibilities and reads the flag from the first inner row's section. A missing piece
 * anywhere along that path yields Collapsed.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

namespace ConstraintHelper
{
    /// <summary>
    /// Converter to set the visibility of ActiveChannel column of ChannelAssignmentListInner table (Zone Ch Assig).
    /// </summary>
    public class ActiveChannelTableColumnInvisibleConverter : IMultiValueConverter
    {
        /// <summary>
        /// Convert method.
        /// </summary>
        /// <param name="values">
        /// - values[0]: ZoneIndex 
        /// - values[1]: App View
        /// </param>
        /// <param name="targetType">Not used.</param>
        /// <param name="parameter">Not used.</param>
        /// <param name="culture">Not used.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
           // Return collapsed, if DesignMode
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                return Visibility.Collapsed;
            }
            // Starts hidden, so any lookup below that fails falls through to Collapsed.
            bool isVisible = false;
            // Check if values[0-1] are not null
            if (values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue)
            {
                // The index is unboxed directly, so a bound value that is not a boxed int throws
                // InvalidCastException here.
                int zoneIndex = (int) values[0];
                // A negative index, or any view other than Custom, skips the lookup and leaves the
                // column collapsed.
                if ((DifferentiatedUserViewType)values[1] == DifferentiatedUserViewType.Custom && zoneIndex >= 0)
                {
                    // The feature is fetched by the numeric id 2051 and cast with as, so a feature
                    // of another type becomes null and hides the column.
                    ZoneChannelAssignmentRecset zcaRec = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
                    // Bounds check. With 3 zones, index 3 gives 3 > 3 false and the column stays
                    // collapsed, while index 2 goes on.
                    if(zcaRec != null && zcaRec.Count > zoneIndex )
                    {
                       ZoneChannelAssignment zca = zcaRec[zoneIndex] as ZoneChannelAssignment;
                       if (zca != null)
                       {
                           foreach (IAcpRecordset embRecset in zca.EmbeddedRecordsets)
                           {
                               if (embRecset.RecordsetName == "Channel Assignment List")//zone->inner table
                               {
                                   foreach (IAcpFeatureNode node in (Recordset)embRecset)
                                   {
                                       // Every branch of this loop ends in break, so only the
                                       // first node of the inner table decides. A first node of
                                       // another type, or one with no section, leaves the column
                                       // hidden.
                                       if (!(node is ChannelAssignmentListInner))
                                       {
                                           break;
                                       }
                                       else
                                       {
                                           ChannelAssignmentListInnerSection zcaSec = (node as ChannelAssignmentListInner).ChannelAssignmentListInnerSection;
                                           if (zcaSec == null)
                                           {
                                               break;
                                           }
                                           else
                                           {
                                               // Calclate visibility to be in synch with the fields
                                                zca.CalculateVisibility();

                                               isVisible = zcaSec.ChannelsActiveChannel_Visible;
                                               break;
                                           }
                                       }
                                   }
                                   // Stops after the first recordset with the matching name,
                                   // whether or not a row in it was read.
                                   break;
                               }
                           }
                       }
                    }
                }
            }
            if (!isVisible)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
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
