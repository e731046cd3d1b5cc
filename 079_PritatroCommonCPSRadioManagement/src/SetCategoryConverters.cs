namespace Pritatro.CommonCPS.RadioManagement.Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.RadioManagement.Global;

    /// <summary>
    /// Convert value of SetCategory to Name with '*' if property IsDirty of set is true.
    /// <list type="number">
    /// <item>values[0] must not be null.</item>
    /// </list>
    /// </summary>
    public class SetCategoryNameConfigModeConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converter.
        /// </summary>
        /// <param name="values">values</param>
        /// <param name="targetType">targetType</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns> .NET Framework Convert method </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Four bindings are expected; fewer, or a null first value, gives no name at all
            // rather than an empty one.
            if (values.Length < 4 || values[0] == null)
            {
                return null;
            }

            bool bIsActive = false;

            // An unset or null node binding yields an empty string, distinct from the null
            // returned for a short values array.
            if (values[1] != null && values[1] != DependencyProperty.UnsetValue)
            {
                TreeViewNode treeViewNode = values[1] as TreeViewNode;

                bool isSetDirty = false;
                // A node whose target is not a SetCategory still shows its UIName, but never gets
                // the marker, since bIsActive stays false.
                SetCategory setCategory = treeViewNode.Target as SetCategory;
                if (setCategory != null)
                {
                    bIsActive = IsActive(setCategory);                    
                    // The dirty flag comes from the active set when there is one; only a category
                    // with no active set uses its own flag.
                    if (setCategory.ActiveSet != null)
                    {
                        isSetDirty = setCategory.ActiveSet.IsDirty;
                    }else
                    {
                        isSetDirty = setCategory.IsDirty;
                    }
                }

                string nodeName = treeViewNode.UIName;
                // In this mode activity and set dirtiness are ignored: only the category named
                // "Root" is marked, and only when its parent configuration is dirty.
                if (RuntimeInfo.IsReduceShareableSetMode)
                {
                    // The cast assumes Parent is a Configuration; any other non-null parent throws
                    // here.
                    if (setCategory != null && setCategory.Parent != null && ((Configuration)setCategory.Parent).IsDirty && setCategory.Name == "Root")
                    {
                        return nodeName + "*";
                    }
                    return nodeName;
                }
                if (bIsActive && isSetDirty)
                {
                    return nodeName + "*";
                }
                return nodeName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Converter back.
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetTypes">target types</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns> .NET Framework ConvertBack method</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A category counts as active when it is the configuration's active category and that
        /// category is a top set, or when it is any ancestor of a non-top active category.
        /// </summary>
        private static bool IsActive(SetCategory setCategory)
        {
            bool isActive = false;
            SetCategory activeNode = null;
            Configuration configuration = setCategory.Parent as Configuration;
            if(configuration != null)
            {
                activeNode = configuration.ActiveSetCategory;
            }

            if (activeNode != null)
            {
                if (activeNode.IsTopSet)
                {
                    isActive = setCategory == activeNode;
                }
                else
                {
                    // The walk starts at the parent, so a non-top active category never marks
                    // itself; only its ancestors do.
                    for (SetCategory parentSetCategory = activeNode.ParentSetCategory; parentSetCategory != null; parentSetCategory = parentSetCategory.ParentSetCategory)
                    {
                        if (parentSetCategory == setCategory)
                        {
                            isActive = true;
                        }
                    }
                }
            }

            return isActive;
        }
    }

    
    /// <summary>
    /// Converter of SetCategory to Set.
    /// </summary>
    public class SetCategoryToDatasourceConverter : IMultiValueConverter
    {
        private Set GetTopSet(SetCategory setCategory)
        {
            // Stops at the first category flagged IsTopSet or at the root of the chain, whichever
            // comes first; a category with no parent returns its own active set.
            while(setCategory.ParentSetCategory != null && !setCategory.IsTopSet)
            {
                setCategory = setCategory.ParentSetCategory;
            }
            return setCategory.ActiveSet;
        }

        /// <summary>
        /// Convert Set to Set in the topSetCategory.
        /// </summary>
        /// <param name="values">Values</param>
        /// <param name="targetType">Target types</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns> .NET Framework Convert method </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Set activeSet;

            SetCategory topSetCategory = values[0] as SetCategory;
            if(topSetCategory == null)
            {
                return null;
            }
            
            activeSet = GetTopSet(topSetCategory);

            if (activeSet == null)
            {
                return null;
            }

            // The parameter must be set, since ToString is called on it; any key other than the
            // two below returns null.
            String strParam = parameter.ToString();
            switch(strParam)
            {
                // This key must match the ConverterParameter text exactly, spelling included, or
                // the invalids list is never returned.
                case "Invailds":
                    return activeSet.Invalids;
                case "Warnings":
                    return activeSet.Warnings;
            }
            return null;
        }

        /// <summary>
        /// Convert back
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="targetTypes">Target types</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns> .NET Framework ConvertBack method</returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Convert value of SetCategory to Name with '*' if property IsDirty of set is true in teleport window.
    /// </summary>
    public class SetCategoryNameTelePortConverter : IMultiValueConverter
    {
        /// <summary>
        /// Converter
        /// </summary>
        /// <param name="values">SetCategory name</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Conversion parameter</param>
        /// <param name="culture">Culture of conversion</param>
        /// <returns> .NET Framework Convert method </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Five bindings are expected: show-full-name flag, name, set, dirty flag and active
            // flag.
            if (values.Length < 5)
            {
                return null;
            }

            if (values[0] == null || values[0] == DependencyProperty.UnsetValue)
            {
                return null;
            }

            // values[0] must be a boxed bool; an unset value is turned away by the check above.
            bool showFullName = (bool)values[0];
            String nodeName = values[1] as String;
            Set set = values[2] as Set;
            bool isSetDirty = false;
            if (values[3] != null && values[3] != DependencyProperty.UnsetValue)
            {
                isSetDirty = (bool)values[3];
            }
            bool isActiveSet = false;
            if (values[4] != null && values[4] != DependencyProperty.UnsetValue)
            {
                isActiveSet = (bool)values[4];
            }

            // The set name and marker appear only when full names are shown, the set is active and
            // a set is bound.
            if (!showFullName || !isActiveSet || set == null)
            {
                return nodeName;
            }

            if (set != null && !set.IsRoot)
            {
                // A root set adds nothing, so only non-root sets render as "name:setName", for
                // example "Zone1:Night".
                nodeName += ":" + set.Name;
            }

            if (isSetDirty)
            {
                nodeName = nodeName + "*";
            }

            return nodeName;
        }

        /// <summary>
        /// Converter back.
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="targetTypes">target types</param>
        /// <param name="parameter">parameter</param>
        /// <param name="culture">culture</param>
        /// <returns> .NET Framework ConvertBack method </returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
