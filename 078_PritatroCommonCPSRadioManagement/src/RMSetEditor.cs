/*
 * Base class for set editor controls whose Content is an ItemsControl of field editors, group
 * boxes, borders, grids, anchors and special-editor blocks. The constructor merges shared inner
 * styles and hooks Initialized, where a trailing Label is appended to the top-level items. When
 * that label first loads, each special editor header gets its Visibility bound, through a
 * MultiBinding, to the IsVisible flags of the fields in the special editors that follow it. The
 * field editor queries either walk this item tree recursively, recording group captions, or scan
 * all logical children. Content must be an ItemsControl, because the casts throw otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;


namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Set Editor Base class.
    /// </summary>
    public abstract class RMSetEditor : UserControl
    {
        public static readonly RoutedEvent RelocateHelpWindowRequestedEvent =
            EventManager.RegisterRoutedEvent("RelocateHelpWindowRequested", RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), typeof(RMSetEditor));

        public static readonly DependencyProperty OrderStartIndexProperty =
            DependencyProperty.Register("OrderStartIndex", typeof(int), typeof(RMSetPresenter),
                                            new FrameworkPropertyMetadata(-1));
        public static readonly DependencyProperty AllowMoveSetProperty =
            DependencyProperty.Register("AllowMoveSet", typeof(bool), typeof(RMSetPresenter),
                                            new FrameworkPropertyMetadata(false));
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RMSetEditor class.
        /// </summary>
        public RMSetEditor()
        {

            // This runs in the base constructor, before a derived class's InitializeComponent, so
            // the shared styles are already present when the derived XAML is parsed.
            var sharedResourceDictionary = new SharedResourceDictionary
            {
                Source = new Uri("/Pritatro.CommonCPS.RadioManagement.Controls;component/UserControls/SetEditorInnerStyles.xaml", UriKind.Relative)
            };


            Resources.MergedDictionaries.Add(sharedResourceDictionary);
            Initialized += RMSetEditor_Initialized;
        }
        #endregion

        /// <summary>
        /// These accessors only register and unregister handlers for the bubbling routed event.
        /// </summary>
        public event RoutedEventHandler RelocateHelpWindowRequested
        {
            add
            {
                AddHandler(RelocateHelpWindowRequestedEvent, value);
            }
            remove
            {
                RemoveHandler(RelocateHelpWindowRequestedEvent, value);
            }
        }

        public int OrderStartIndex
        {
            get { return (int)GetValue(OrderStartIndexProperty); }
            set { SetValue(OrderStartIndexProperty, value); }
        }

        public bool AllowMoveSet
        {
            get { return (bool)GetValue(AllowMoveSetProperty); }
            set { SetValue(AllowMoveSetProperty, value); }
        }

        public List<RMFieldEditor> GetFieldEditorList()
        {
            return GetFieldEditorAndGroupList().Keys.ToList();
        }
        /// <summary>
        /// Dictionary.Add throws if the same editor instance is reached twice during the walk.
        /// </summary>
        public Dictionary<RMFieldEditor, string> GetFieldEditorAndGroupList()
        {
            var result = new Dictionary<RMFieldEditor, string>();
            GetFieldEditorList(((ItemsControl)Content).Items, result);
            return result;
        }
        /// <summary>
        /// Unlike the tree walk, this takes every RMFieldEditor among the logical children. Editors
        /// without a label and editors that are not RMCellPresentableFieldEditor are included. The
        /// three named editors are dropped only when the flag is true.
        /// </summary>
        public List<RMFieldEditor> GetAllFieldEditors(bool excludeSetNameCommentsLastModifyDate)
        {
            List<RMFieldEditor> fieldEditors = new List<RMFieldEditor>();
            var allFieldEditors = Utility.FindLogicChildren<RMFieldEditor>(this);
            foreach (RMFieldEditor fieldEditor in allFieldEditors)
            {
                if (!excludeSetNameCommentsLastModifyDate || (fieldEditor.Name != "SetName" && fieldEditor.Name != "LastModifiedDate" && fieldEditor.Name != "Comments"))
                {
                    fieldEditors.Add(fieldEditor);
                }
            }
            return fieldEditors;
        }

        /// <summary>
        /// The appended Label is not matched by any branch of GetFieldEditorList, so it adds no
        /// editor. At the top level it is the final item, so a header block that runs to the end
        /// meets a non-special item and gets bound.
        /// </summary>
        private void RMSetEditor_Initialized(object sender, EventArgs e)
        {
            ItemCollection items = ((ItemsControl)Content).Items;
            var lastControl = new Label();
            items.Add(lastControl);
            lastControl.Loaded += lastControl_Loaded;
        }

        /// <summary>
        /// The handler detaches itself, so the header bindings are built only on the first load,
        /// even if the control is unloaded and loaded again.
        /// </summary>
        void lastControl_Loaded(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement)sender).Loaded -= lastControl_Loaded;
            SetBindingVisibileToSpecialControlHeader();
        }

        /// <summary>
        /// For a header at index i, bindings are collected from the run of RMSpecialEditor items
        /// after it. The header is bound when that run reaches a non-special item or the last item.
        /// Setting i to j-1 makes the outer loop continue at j. For example, with items [H, S1, S2,
        /// F], S1 and S2 are collected, H is bound at F, and scanning resumes at F. A header that
        /// is itself the last item gets no binding.
        /// </summary>
        private void FindHeaderAndBinding(ItemsControl itemsControl)
        {
            for (int i = 0; i < itemsControl.Items.Count; i++)
            {
                if (itemsControl.Items[i] is RMSpecialEditorHeader)
                {
                    RMSpecialEditorHeader specialEditorHeader = itemsControl.Items[i] as RMSpecialEditorHeader;
                    MultiBinding multiBinding = new MultiBinding
                    {
                        Converter = new MultiFieldsIsVisibleConverter()
                    };
                    for (int j = i + 1; j < itemsControl.Items.Count; j++)
                    {
                        if (itemsControl.Items[j] is RMSpecialEditor)
                        {
                            SetFieldsBindings((FrameworkElement)itemsControl.Items[j], ref multiBinding);
                            if (j == itemsControl.Items.Count - 1)
                            {
                                specialEditorHeader.SetBinding(VisibilityProperty, multiBinding);
                                i = j - 1;
                                break;
                            }
                        }
                        else
                        {
                            specialEditorHeader.SetBinding(VisibilityProperty, multiBinding);
                            i = j - 1;
                            break;
                        }
                    }
                }
                else if (itemsControl.Items[i] is RMGroupBox)
                {
                    // Only RMGroupBox content is searched for nested headers. Other containers are
                    // not entered here.
                    var childItemsControl = (itemsControl.Items[i] as RMGroupBox).Content as ItemsControl;
                    if (childItemsControl != null)
                    {
                        FindHeaderAndBinding(childItemsControl);
                    }
                }
            }
        }
        /// <summary>
        /// Any exception thrown while reading the anchor's content is treated the same as having no
        /// child items, and null is returned.
        /// </summary>
        private static ItemCollection GetAnchorChildCollection(RMAnchor anchor)
        {
            try
            {
                if (anchor.Content == null)
                {
                    return null;
                }
                var anchorChildPanel = anchor.Content as ItemsControl;
                if (anchorChildPanel == null)
                {
                    return null;
                }
                return anchorChildPanel.Items;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// groupTitle is a value parameter. Each RMAnchorNoExpander caption applies to the later
        /// siblings at the same level and is passed down into GroupBox, Border and Grid children,
        /// but a caption set inside a child never comes back up. For example, with
        /// [AnchorNoExpander "Basic", editor A, GroupBox{editor B}], both A and B are stored with
        /// "Basic".
        /// </summary>
        private static void GetFieldEditorList(ICollection items, Dictionary<RMFieldEditor, string> result, string groupTitle = null)
        {
            foreach (object item in items)
            {
                RMAnchorNoExpander anchorNoExpander = item as RMAnchorNoExpander;
                if (anchorNoExpander != null)
                {
                    groupTitle = ((RMAnchorNoExpander)item).Caption;
                    continue;
                }
                var fieldEditor = item as RMCellPresentableFieldEditor;
                if (fieldEditor != null && !string.IsNullOrEmpty(fieldEditor.Label))
                {
                    // A labelled editor with one of these names is still consumed by the continue
                    // below, so it is neither added nor searched further.
                    if (fieldEditor.Name != "SetName" && fieldEditor.Name != "LastModifiedDate" && fieldEditor.Name != "Comments")
                    {
                        result.Add(fieldEditor, groupTitle);
                    }
                    continue;
                }

                ItemsControl itemsControl = null;
                if (item is GroupBox)
                {
                    itemsControl = (item as GroupBox).Content as ItemsControl;
                }
                else if (item is Border)
                {
                    itemsControl = (((Border)item).Child) as ItemsControl;
                }
                if (itemsControl != null)
                {
                    GetFieldEditorList(itemsControl.Items, result, groupTitle);
                    continue;
                }
                var gridControl = item as Grid;
                if (gridControl != null)
                {
                    GetFieldEditorList(gridControl.Children, result, groupTitle);
                    continue;
                }

                RMAnchor anchor = item as RMAnchor;
                if (anchor != null)
                {
                    var anchorItemCollection = GetAnchorChildCollection(anchor);
                    if (anchorItemCollection != null)
                    {
                        // The group title is not passed here, so editors under an RMAnchor are
                        // stored with a null title until an RMAnchorNoExpander inside that anchor
                        // sets one.
                        GetFieldEditorList(anchorItemCollection, result);
                    }
                    continue;
                }
            }
        }

        private void SetBindingVisibileToSpecialControlHeader()
        {
            var contentControl = (ItemsControl)Content;
            FindHeaderAndBinding(contentControl);
        }

        /// <summary>
        /// Each binding has no Source, so it resolves against the DataContext of the header that
        /// receives the MultiBinding. For example, an editor named TxPower adds the path
        /// Fields[TxPower].IsVisible. Controls of exactly the RMLabelFieldEditor type add nothing.
        /// </summary>
        private void SetFieldsBindings(FrameworkElement control, ref MultiBinding multiBinding)
        {
            if (control.GetType() == typeof(RMLabelFieldEditor))
            {
                return;
            }
            if (control is RMFieldEditor && control.GetType().IsSubclassOf(typeof(RMSpecialEditor)) == false && control.GetType().IsSubclassOf(typeof(RMSpecialEditorHeader)) == false && control.GetType().IsSubclassOf(typeof(RMSpecialEditorFor2Fields)) == false)
            {
                var binding = new Binding
                {
                    Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}].IsVisible", control.Name))
                };
                multiBinding.Bindings.Add(binding);
                return;
            }
            // Composite controls are expanded through their logical children. Nested special
            // editors are handled recursively, and headers are skipped so that they do not feed
            // their own visibility.
            var fieldEditors = Utility.FindLogicChildren<RMFieldEditor>(control);
            foreach (var fieldEditor in fieldEditors)
            {
                if (fieldEditor is RMSpecialEditorHeader)
                {
                    continue;
                }
                if (fieldEditor.GetType().IsSubclassOf(typeof(RMSpecialEditor)) || fieldEditor.GetType().IsSubclassOf(typeof(RMSpecialEditorFor2Fields)))
                {
                    SetFieldsBindings(fieldEditor, ref multiBinding);
                }
                else
                {
                    var binding = new Binding
                    {
                        Path = new PropertyPath(string.Format(CultureInfo.InvariantCulture, "Fields[{0}].IsVisible", fieldEditor.Name))
                    };
                    multiBinding.Bindings.Add(binding);
                }
            }
        }
    }
}
