/*
 * Supplies one-way WPF binding converters for the radio management views; every ConvertBack throws
 * NotImplementedException. One converter turns a Set into its parent category plus a one-item
 * list, and marks it as that category's active set along the way. Others decide a visibility from
 * whether any set is visible, and rewrite a "{char:N:...}" mask so that N becomes a bound maximum
 * length. One picks a field value from a Set or from a parent/child set pair, chosen by the
 * converter parameter. The last two derive a progress percentage and a progress message from a
 * total, a synced count and related values.
 */
using Infragistics.Controls.Grids;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Produces a two-element array holding the parent SetCategory and a new list that contains
    /// only the converted set; a null set or a set without a parent yields null.
    /// </summary>
    class SetToSetCategoryConverter : IValueConverter
    {
        public SetToSetCategoryConverter() { }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Set set = value as Set;
            if (set == null || set.Parent == null)
            {
                return null;
            }
            SetCategory setCategory = set.Parent as SetCategory;
            // Converting is not free of side effects: every time the binding evaluates, the
            // category's ActiveSet is reassigned to this set. Example: set S under category C
            // returns { C, [S] } and leaves C.ActiveSet == S.
            setCategory.ActiveSet = set;
            List<Set> lstSet = new List<Set>();
            lstSet.Add(set);
            return new object[] { setCategory, lstSet };
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    class SetsCountToVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// Expects values[0] to be an int and values[1] an ObservableCollection&lt;Set&gt;. The
        /// result is Visible only when the collection holds at least one set whose IsVisible is
        /// true. Null, unset or non-collection inputs give Collapsed.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] == null)
            { return Visibility.Collapsed; }
            if (values[1] == null)
            { return Visibility.Collapsed; }
            // DependencyProperty.UnsetValue arrives while a binding source is not yet resolved;
            // collapsing here keeps the int cast below from throwing.
            if (values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
            { return Visibility.Collapsed; }
            var integer = (int)values[0];
            var sets = values[1] as ObservableCollection<Set>;
            Boolean returnedData = false;
            if (sets == null)
            {
                return Visibility.Collapsed;
            }
            if (sets.Count > 0)
            {
                IEnumerable<Set> filteredSets = sets.Where(item => item.IsVisible == true);
                if (filteredSets != null)
                {
                    if (filteredSets.Count() > 0)
                    {
                        returnedData = true;
                    }
                }
            }
            return returnedData ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Rewrites a mask of the single form "{char:N:rest}" so that N becomes the bound maximum
    /// length; other masks pass through, trimmed or untrimmed depending on the branch.
    /// </summary>
    public class StringFieldInfoInsertedToMaskConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string mask = (string)values[0];
            if (String.IsNullOrEmpty(mask))
            {
                return string.Empty;
            }

            // An unset or zero maximum length leaves the mask untouched, so the original N stays
            // in force.
            if (values[1] == DependencyProperty.UnsetValue)
            {
                return mask;
            }

            int maxLength = (int)values[1];
            if (maxLength == 0)
            {
                return mask;
            }
            mask = mask.Trim();
            // Example: mask "{char:10:abc}" with maxLength 5 gives "{char:5:abc}". If group 2
            // contains "}:{", the mask holds more than one brace section and is returned
            // unchanged.
            Match m = regex.Match(mask);
            if (m.Success == true && !m.Groups[2].Value.Contains("}:{"))
            {
                return string.Format(CultureInfo.CurrentCulture, "{{char:{0}:{1}}}", maxLength, m.Groups[2].Value);
            }

            return mask;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The pattern is anchored, so the trimmed mask must be exactly one brace group; group 1 is
        /// the digits and group 2 is everything up to the final brace.
        /// </summary>
        static readonly Regex regex = new Regex(@"^{char:(\d+):(.+)}$");
    }



    /// <summary>
    /// Looks up a field value for a grid column; the parameter names the field and must not be
    /// null.
    /// </summary>
    class UnboundColumnValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FlatParentChildSet flatParentChildSet = value as FlatParentChildSet;
            if (flatParentChildSet == null)
            {
                Set set = value as Set;
                if (set != null)
                {
                    // A plain Set uses the whole parameter text as the key into its Fields.
                    return set.Fields[parameter.ToString()];
                }
                return null;
            }

            // For a FlatParentChildSet the parameter must look like "ParentSet|Name" or
            // "<other>|Name". "ParentSet" reads the parent's field, and any other prefix reads the
            // child's field, giving null when there is no child.
            string[] paramValue = parameter.ToString().Split('|');
            if (paramValue[0] == "ParentSet")
            {
                return flatParentChildSet.ParentSet.Fields[paramValue[1]];
            }
            else
            {
                if (flatParentChildSet.ChildSet == null)
                {
                    return null;
                }
                return flatParentChildSet.ChildSet.Fields[paramValue[1]];
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Gives a progress percentage as a double, from values[0] total, values[1] synced count,
    /// values[2] a group code and values[3] the current component name.
    /// </summary>
    class ViewCacheFieldsToPrecentageConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return 0d;
            }

            int total = (int)values[0];
            int syncCount = (int)values[1];
            int componentUpdateCount = (int)values[2];
            string currentItemComponentName = values[3] as string;

            // A zero total returns 0 before the decimal division, which would otherwise throw
            // DivideByZeroException.
            if (total == 0)
            {
                return 0d;
            }

            // The five listed UFPartNumberImageGroup codes always report the ratio. Any other code
            // reports 100 once the current component name is empty, and the ratio otherwise.
            switch (componentUpdateCount)
            {
                case (int)UFPartNumberImageGroup.Binary:
                case (int)UFPartNumberImageGroup.Image:
                case (int)UFPartNumberImageGroup.Codeplug:
                case (int)UFPartNumberImageGroup.RepairProgram:
                case (int)UFPartNumberImageGroup.ProgramLabel:
                    // The division is done in decimal so the fraction survives: syncCount 3 and
                    // total 8 give 37.5 instead of the 0 that integer division would produce.
                    return (double)(syncCount / (decimal)total * 100);
                default:
                    if (string.IsNullOrEmpty(currentItemComponentName))
                    {
                        return 100d; //finish
                    }
                    else
                    {
                        return (double)(syncCount / (decimal)total * 100);
                    }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Builds the progress bar text. A non-empty message in values[3] replaces it; otherwise the
    /// resource format string receives the synced count, the total and the elapsed seconds.
    /// </summary>
    class ViewCacheFieldsToProgressBarTextConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] == DependencyProperty.UnsetValue)
            {
                return string.Empty;
            }
            object errorMsg = values[3];
            if (values[3] != null && !string.IsNullOrEmpty(errorMsg.ToString())) return errorMsg;
            int total = (int)values[0];
            int syncCount = (int)values[1];
            TimeSpan? timeSpan = (TimeSpan?)values[2];
            // A null TimeSpan counts as 0 seconds. Convert.ToInt32 rounds the seconds to the
            // nearest whole number, with halves going to the even neighbour, so 2.5 becomes 2.
            return string.Format(CultureInfo.CurrentCulture, Resources.RMC_RMDatagrid_ProgressBarText, syncCount, total, timeSpan == null ? 0 : System.Convert.ToInt32(timeSpan.Value.TotalSeconds));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
