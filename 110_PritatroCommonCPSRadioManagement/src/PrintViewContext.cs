/*
 * Carries data for a print view as three replaceable collections: selected items, a converter
 * table keyed by string and a list of strings. Unlike the properties in MoveDeviceContext, none of
 * these setters raise change notification, so a bound view sees only the values present when it
 * reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
   public class PrintViewContext : ContextBase
    {
        private List<UIModelBase> selectedDataItems;
        public List<UIModelBase> SelectedDataItems
        {
            get { return selectedDataItems; }
            // The inequality check only skips reassigning the same instance; no notification
            // follows either way.
            set
            {
                if (value != selectedDataItems)
                {
                    selectedDataItems = value;
                }
            }
        }

        /// <summary>
        /// Each string key maps to a pair of a WPF IValueConverter and a Type, kept together as one
        /// KeyValuePair.
        /// </summary>
        private Dictionary<string, KeyValuePair<System.Windows.Data.IValueConverter, Type>> fieldNeedSpecialConverter;
        public Dictionary<string, KeyValuePair<System.Windows.Data.IValueConverter, Type>> FieldNeedSpecialConverter
        {
            get { return fieldNeedSpecialConverter; }
            set
            {
                if (value != fieldNeedSpecialConverter)
                {
                    fieldNeedSpecialConverter = value;
                }
            }
        }

        private List<string> fieldNeedCollapsed;
        public List<string> FieldNeedCollapsed
        {
            get { return fieldNeedCollapsed; }
            set
            {
                if (value != fieldNeedCollapsed)
                {
                    fieldNeedCollapsed = value;
                }
            }
        }

        public PrintViewContext()
        {
        }
    }
}
