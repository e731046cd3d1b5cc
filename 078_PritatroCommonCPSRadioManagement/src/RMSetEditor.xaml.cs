using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using WPF = System.Windows.Controls;
using Infragistics.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// SetEditorClosing RoutedEventArgs
    /// </summary>
    public class SetEditorClosingRoutedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetEditorClosingRoutedEventArgs"/> class.
        /// </summary>
        /// <param name="routedEvent">The value of routedEvent</param>
        /// <param name="source">the event source</param>
        public SetEditorClosingRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets if the confirm window is cancelled
        /// </summary>
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is go back top set category view
        /// </summary>
        public bool IsGoBackTopSetCategoryView { get; set; }
    }

    /// <summary>
    /// SetEditor to define DataTemplateSelector of Set Editor
    /// </summary>
    internal class SetEditorItemStyleSelector : StyleSelector
    {
        /// <summary>
        /// Gets or sets the style for anchor item
        /// </summary>
        internal Style AnchorItemStyle { get; set; }

        /// <summary>
        /// Gets or sets the style for field editor header item
        /// </summary>
        internal Style FieldEditorHeaderItemStyle { get; set; }

        /// <summary>
        /// Gets or sets the style for group item
        /// </summary>
        internal Style GroupItemStyle { get; set; }

        /// <summary>
        /// Gets or sets the style for header content item
        /// </summary>
        internal Style ContentHeaderItemStyle { get; set; }


        /// <summary>
        /// Gets or sets the InnerItemStyle
        /// </summary>
        internal Style InnerItemStyle { get; set; }

        /// <summary>
        /// Gets or sets NormalItemStyle
        /// </summary>
        internal Style NormalItemStyle { get; set; }

        /// <summary>
        /// Gets or sets EmbeddedItemStyle
        /// </summary>
        internal Style EmbeddedItemStyle { get; set; }

        /// <summary>
        /// Select Style
        /// </summary>
        /// <param name="item">the value of Item</param>
        /// <param name="container">the value of container</param>
        /// <returns>return style</returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is RMAnchor)
            {
                return this.AnchorItemStyle;
            }
            else if (item is RMFieldEditor)
            {
                // Field editors placed two levels under an RMGroupBox get the inner style, and all
                // others get the normal style. The container and its parent must be
                // FrameworkElements.
                if (((FrameworkElement)((FrameworkElement)container).Parent).Parent is RMGroupBox)
                {
                    return this.InnerItemStyle;
                }
                else
                {
                    return this.NormalItemStyle;
                }
            }
            else if (item is RMGroupBox)
            {
                return this.GroupItemStyle;
            }
            else if (item is RMHeaderContentControl)
            {
                return this.ContentHeaderItemStyle;
            }
            else if (item is RMEmbeddedSetFieldEditor)
            {
                // RMEmbeddedSetFieldEditor is checked after RMFieldEditor, so if it derives from
                // RMFieldEditor this branch is never reached.
                return this.EmbeddedItemStyle;
            }
            else if (item is RMFieldEditorHeader)
            {
                return this.FieldEditorHeaderItemStyle;
            }

            // Types not matched above fall back to the default StyleSelector result.
            return base.SelectStyle(item, container);
        }
    }

    /// <summary>
    /// Set Editor Library
    /// </summary>
    public static class SetEditorLibrary
    {
        #region Const field and Static filed

        private const string SET_LIBRARY = "Pritatro.CommonCPS.RadioManagement.SetLibrary";
        /// <summary>
        /// The set library assembly is loaded once, when the type is first used. If it fails to
        /// load, the type initializer fails for every later call.
        /// </summary>
        private static Assembly assembly = Assembly.Load(SET_LIBRARY);
        /// <summary>
        /// Strong cache: editors stay alive for the life of the process, keyed by category, mode
        /// and basic-fields flag.
        /// </summary>
        private static Dictionary<string, RMSetEditor> setEditorDictionary64 = new Dictionary<string, RMSetEditor>();
        /// <summary>
        /// Weakly held cache: editors can be collected, and a later call reloads them under the
        /// same key.
        /// </summary>
        private static Dictionary<string, WeakReference<RMSetEditor>> setEditorDictionaryX86 = new Dictionary<string, WeakReference<RMSetEditor>>();

        #endregion

        #region Set Set Editor
        /// <summary>
        /// Get Set Editor
        /// </summary>
        /// <param name="setCategoryName">set category name</param>
        /// <param name="isTelePortMode">telport mode or not</param>
        /// <param name="isInsertBasicFields">if insert basic fields</param>
        /// <returns>a Set Editor object</returns>
        public static RMSetEditor GetSetEditor(string setCategoryName, bool isTelePortMode, bool isInsertBasicFields)
        {
            // Every call goes to the strongly cached variant, so the same editor instance is
            // shared by all callers.
            return GetSetEditorX64(setCategoryName, isTelePortMode, isInsertBasicFields);
        }

        /// <summary>
        /// Get Set Editor X86
        /// </summary>
        /// <param name="setCategoryName">set category name</param>
        /// <param name="isTelePortMode">telport mode or not</param>
        /// <param name="IsInsertBasicFields">if insert basic fields</param>
        /// <returns>a Set Editor object</returns>
        private static RMSetEditor GetSetEditorX86(string setCategoryName, bool isTelePortMode, bool IsInsertBasicFields)
        {
            // The key combines all three inputs, for example "Zones.False.False". The teleport
            // flag is part of the key but is not passed to LoadSetEditor.
            string key = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", setCategoryName, isTelePortMode, IsInsertBasicFields);

            WeakReference<RMSetEditor> wrSetEditor = null;

            RMSetEditor setEditor = null;

            if (setEditorDictionaryX86.ContainsKey(key))
            {
                wrSetEditor = setEditorDictionaryX86[key];

                if (wrSetEditor.TryGetTarget(out setEditor))
                {
                    return setEditor;
                }
            }

            // This point is reached either on a cache miss or when the weak target was collected.
            if (setEditor == null)
            {
                setEditor = LoadSetEditor(setCategoryName, IsInsertBasicFields);
            }

            if (wrSetEditor == null)
            {
                wrSetEditor = new WeakReference<RMSetEditor>(setEditor);
                setEditorDictionaryX86.Add(key, wrSetEditor);
            }
            else
            {
                // The existing dictionary entry is reused and repointed, avoiding a duplicate-key
                // Add.
                wrSetEditor.SetTarget(setEditor);
            }

            return setEditor;
        }

        /// <summary>
        /// Get Set Editor X64
        /// </summary>
        /// <param name="setCategoryName">set category name</param>
        /// <param name="isTelePortMode">telport mode or not</param>
        /// <param name="IsInsertBasicFields">if insert basic fields</param>
        /// <returns>a Set Editor object</returns>
        private static RMSetEditor GetSetEditorX64(string setCategoryName, bool isTelePortMode, bool IsInsertBasicFields)
        {
            string key = string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", setCategoryName, isTelePortMode, IsInsertBasicFields);

            // A cached editor is returned as is. The first call with a key decides whether the
            // basic fields were inserted.
            if (setEditorDictionary64.ContainsKey(key))
            {
                return setEditorDictionary64[key];
            }

            RMSetEditor setEditor = LoadSetEditor(setCategoryName, IsInsertBasicFields);

            setEditorDictionary64.Add(key, setEditor);

            return setEditor;
        }

        /// <summary>
        /// Load Set Editor
        /// </summary>
        /// <param name="setCategoryName">set category name</param>
        /// <param name="IsInsertBasicFields">if insert basic field</param>
        /// <returns>The Set Editor object</returns>
        private static RMSetEditor LoadSetEditor(string setCategoryName, bool IsInsertBasicFields)
        {
            // The type name is built by appending the category name to the library namespace, for
            // example "...SetLibrary.Zones". CreateInstance returns null when the type is missing.
            RMSetEditor setEditor = (RMSetEditor)assembly.CreateInstance(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", SET_LIBRARY, setCategoryName));
            // The non-short-circuit & evaluates both operands; with plain bools the result equals
            // &&. The "Root" editor never gets the basic fields.
            if (setCategoryName != "Root" & IsInsertBasicFields)
            {
                InsertBasicFields(ref setEditor);
            }

            return setEditor;
        }

        /// <summary>
        /// Insert Name, Set Name and Comments fields
        /// </summary>
        /// <param name="setEditor">Set Editor reference</param>
        private static void InsertBasicFields(ref RMSetEditor setEditor)
        {
            // The editor's Content must be an ItemsControl. The inserts go at indexes 0 to 2, so
            // these three fields lead the list in this order.
            ItemCollection items = ((ItemsControl)setEditor.Content).Items;

            RMStringFieldEditor setNameEditor = new RMStringFieldEditor() { Name = "SetName", Label = Resources.RMC_Title_Set_Name };
            // Each editor binds by field name through the Fields indexer of the DataContext set.
            setNameEditor.SetBinding(RMStringFieldEditor.DataContextProperty, "Fields[SetName]");
            items.Insert(0, setNameEditor);

            RMStringFieldEditor lastModifedEditor = new RMStringFieldEditor() { Name = "LastModifiedDate", Label = Resources.RMC_Model_Set_LastModifiedDate };
            lastModifedEditor.SetBinding(RMStringFieldEditor.DataContextProperty, "Fields[LastModifiedDate]");
            items.Insert(1, lastModifedEditor);

            RMStringFieldEditor commentsEditor = new RMStringFieldEditor() { Name = "Comments", Label = Resources.RMC_Model_Set_Comments };
            commentsEditor.SetBinding(RMStringFieldEditor.DataContextProperty, "Fields[Comments]");
            items.Insert(2, commentsEditor);
        }

        #endregion
    }
}
