/*
 * Shows the sets of one SetCategory in a grid next to a scrollable field editor, and switches
 * between a grid-only layout and a layout with the editor visible. Assigning SetCategory or
 * IsShowingFields runs the property callbacks. These call ResetLayout to rebuild the grid columns,
 * or ShowFields to load an RMSetEditor into scwSetEditor, or into a GlueWindow when UseGlueWindow
 * is set. Most user actions are command dependency properties that the host supplies, and the grid
 * selection is copied into SelectedSets. For top-level categories that hold more than one set, the
 * columns built from the set editor's field editors are cached per category, and their visibility
 * follows the category's FieldVisibilityChanged events.
 */
#region using
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Controls.UiHelpers;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Controls.SetsImportExport;
using Pritatro.CommonCPS.RadioManagement.Global;
using Infragistics.Windows.Controls;
#endregion 

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSetPresenter.xaml
    /// </summary>
    public partial class RMSetPresenter : UserControl
    {
        /// <summary>
        /// <para>To determine the editor can or can not expand. without this property, we can use SetCategory.IsVisiable instead.</para>
        /// </summary>
        public static readonly DependencyProperty IsShowingFieldsProperty = DependencyProperty.Register(
           "IsShowingFields", typeof(bool), typeof(RMSetPresenter),
           new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, IsShowingFieldsPropertyChangedCallback));
        /// <summary>
        /// The collection in this metadata is one default object that every instance would share,
        /// so the constructor gives each instance its own collection with SetCurrentValue before
        /// InitializeComponent runs.
        /// </summary>
        public static readonly DependencyProperty SelectedSetsProperty = DependencyProperty.Register(
            "SelectedSets", typeof(ObservableCollection<Set>), typeof(RMSetPresenter), new PropertyMetadata(new ObservableCollection<Set>()));
        /// <summary>
        /// When true, Update_scwSetEditorContent hands the set editor to GlueWindow instead of
        /// putting it into scwSetEditor. Also, UserControl_Loaded does not bind the DataContext of
        /// scwSetEditor.
        /// </summary>
        public static readonly DependencyProperty UseGlueWindowProperty = DependencyProperty.Register(
            "UseGlueWindow", typeof(bool), typeof(RMSetPresenter), new PropertyMetadata(false));
        /// <summary>
        /// Any change runs SetCategoryPropertyChangedCallback. That callback clears the current
        /// top-set layout marker and then decides between ShowFields and ResetLayout.
        /// </summary>
        public static readonly DependencyProperty SetCategoryProperty = DependencyProperty.Register(
            "SetCategory", typeof(SetCategory), typeof(RMSetPresenter),
            new FrameworkPropertyMetadata(null, SetCategoryPropertyChangedCallback));
        /// <summary>
        /// Read only by ResetLayout, and only for categories named "Zone" or "Zones" in Editing
        /// mode, where it rebinds dgrZonelist. While it is null, that branch leaves the visibility
        /// of gridSets and dgrZonelist unchanged.
        /// </summary>
        public static readonly DependencyProperty FlatSetConverterProperty = DependencyProperty.Register(
            "FlatSetConverter", typeof(IValueConverter), typeof(RMSetPresenter));
        /// <summary>
        /// Defaults to Editing. In Picking mode the grid becomes read-only with cell selection, the
        /// toolbar of a top set is collapsed, and LoadSetEditor disables the set editor it loads.
        /// </summary>
        public static readonly DependencyProperty WorkModeProperty = DependencyProperty.Register(
            "WorkMode", typeof(SetPresenterWorkMode), typeof(RMSetPresenter), new FrameworkPropertyMetadata(SetPresenterWorkMode.Editing));
        public static readonly DependencyProperty AddButtonToolTipProperty = DependencyProperty.Register(
            "AddButtonToolTip", typeof(string), typeof(RMSetPresenter), new FrameworkPropertyMetadata(ResourceRepository.Resources.RMC_ToolTip_Grid_Add));
        /// <summary>
        /// The command properties from here down are stored values supplied from outside. In this
        /// class's code, only EditSetCommand (through EditCommand), EditSetColumnCommand,
        /// HideFieldsCommand and ShowFieldHelpCommand are executed, and FillDownCommand only gets
        /// RaiseCanExecuteChanged.
        /// </summary>
        public static readonly DependencyProperty AddEmbeddedSetCommandProperty = DependencyProperty.Register(
            "AddEmbeddedSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty AddMultipleSetsCommandProperty = DependencyProperty.Register(
            "AddMultipleSetsCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareImportEmbeddedSetFromXMLCommandProperty = DependencyProperty.Register(
            "PrepareImportEmbeddedSetFromXMLCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareImportEmbeddedSetFromAPKCommandProperty = DependencyProperty.Register(
            "PrepareImportEmbeddedSetFromAPKCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty AddSetCommandProperty = DependencyProperty.Register(
            "AddSetCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty AddSetAndEditCommandProperty = DependencyProperty.Register(
            "AddSetAndEditCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty SaveSetCommandProperty = DependencyProperty.Register(
            "SaveSetCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty SaveSetAsCommandProperty = DependencyProperty.Register(
            "SaveSetAsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty DiscardChangesCommandProperty = DependencyProperty.Register(
            "DiscardChangesCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty DeleteEmbeddedSetsCommandProperty = DependencyProperty.Register(
            "DeleteEmbeddedSetsCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        /// <summary>
        /// Unlike its SetCategory-typed neighbour, this command takes an object array as its
        /// parameter.
        /// </summary>
        public static readonly DependencyProperty DeleteEmbeddedSetsForListBoxCommandProperty = DependencyProperty.Register(
           "DeleteEmbeddedSetsForListBoxCommand", typeof(DelegateCommand<object[]>), typeof(RMSetPresenter));
        public static readonly DependencyProperty DeleteSetsCommandProperty = DependencyProperty.Register(
            "DeleteSetsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty EditEmbeddedSetCommandProperty = DependencyProperty.Register(
            "EditEmbeddedSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty GridSearchCommandProperty = DependencyProperty.Register(
            "GridSearchCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty EditSetCommandProperty = DependencyProperty.Register(
            "EditSetCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty EditSetColumnCommandProperty = DependencyProperty.Register(
            "EditSetColumnCommand", typeof(ICommand), typeof(RMSetPresenter));
        /// <summary>
        /// Its parameter type matches FillDownSourceFields, which OnFillDownContextMenuOpen fills
        /// from the selected cells just before the context menu shows.
        /// </summary>
        public static readonly DependencyProperty FillDownCommandProperty = DependencyProperty.Register(
          "FillDownCommand", typeof(DelegateCommand<IList<FieldBase>>), typeof(RMSetPresenter));
        public static readonly DependencyProperty HideFieldsCommandProperty = DependencyProperty.Register(
            "HideFieldsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty MoveSetDownCommandProperty = DependencyProperty.Register(
            "MoveSetDownCommand", typeof(DelegateCommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty MoveEmbeddedSetDownCommandProperty = DependencyProperty.Register(
            "MoveEmbeddedSetDownCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty MoveSetUpCommandProperty = DependencyProperty.Register(
            "MoveSetUpCommand", typeof(DelegateCommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty MoveEmbeddedSetUpCommandProperty = DependencyProperty.Register(
            "MoveEmbeddedSetUpCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));

        public static readonly DependencyProperty GridToFileEmbeddedCommandProperty = DependencyProperty.Register(
            "GridToFileEmbeddedCommand", typeof(DelegateCommand<SetExportArgs>), typeof(RMSetPresenter));
        public static readonly DependencyProperty FileToGridEmbeddedCommandProperty = DependencyProperty.Register(
            "FileToGridEmbeddedCommand", typeof(DelegateCommand<SetImportArgs>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareCopyAndAssginCommandProperty = DependencyProperty.Register(
            "PrepareCopyAndAssginCommand", typeof(DelegateCommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareAddSetCopiesCommandProperty = DependencyProperty.Register(
            "PrepareAddSetCopiesCommand", typeof(DelegateCommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareImportSetCommandProperty = DependencyProperty.Register(
            "PrepareImportSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareExportSetCommandProperty = DependencyProperty.Register(
            "PrepareExportSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareCopyEmbeddedSetCommandProperty = DependencyProperty.Register(
            "PrepareCopyEmbeddedSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareShowRelatedSetsCommandProperty = DependencyProperty.Register(
            "PrepareShowRelatedSetsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareShowEmbeddedSetRelatedConfigurationsCommandProperty = DependencyProperty.Register(
            "PrepareShowEmbeddedSetRelatedConfigurationsCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareShowEmbeddedSetRelatedSetsCommandProperty = DependencyProperty.Register(
            "PrepareShowEmbeddedSetRelatedSetsCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));
        public static readonly DependencyProperty PrepareShowRelatedConfigurationsCommandProperty = DependencyProperty.Register(
           "PrepareShowRelatedConfigurationsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty ShowFieldsCommandProperty = DependencyProperty.Register(
            "ShowFieldsCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty ShowFieldHelpCommandProperty = DependencyProperty.Register(
             "ShowFieldHelpCommand", typeof(ICommand), typeof(RMSetPresenter));
        public static readonly DependencyProperty RecalculateEmbeddedSetCommandProperty = DependencyProperty.Register(
             "RecalculateEmbeddedSetCommand", typeof(DelegateCommand<SetCategory>), typeof(RMSetPresenter));

        /// <summary>
        /// Raised by lkbHideDetails_Click with SetEditorClosingRoutedEventArgs. A handler up the
        /// tree that sets IsCancelled keeps the editor open.
        /// </summary>
        public static readonly RoutedEvent EditorClosingEvent = EventManager.RegisterRoutedEvent(
            "EditorClosing", RoutingStrategy.Bubble, typeof(SetEditorClosingRoutedEventArgs), typeof(RMSetPresenter));

        /// <summary>
        /// Re-raised from the SelectSetRequested events of RMListFieldEditor and RMComboBox. The
        /// new args keep the original source, so listeners see the item that asked.
        /// </summary>
        public static readonly RoutedEvent SelectSetRequestedEvent = EventManager.RegisterRoutedEvent(
            "SelectSetRequested", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(RMSetPresenter));

        /// <summary>
        /// Maps a column name to its Field for the category currently laid out in top-set editing.
        /// CreateGridLayoutForTopSetEditing replaces it with the cached dictionary of that
        /// category.
        /// </summary>
        Dictionary<string, Field> fieldDicForTopSetEditing = new Dictionary<string, Field>();
        /// <summary>
        /// The last VisibleItems list seen for each category. OnSetCategoryFieldVisibilityChanged
        /// compares against it to find which columns were shown or dropped.
        /// </summary>
        private Dictionary<SetCategory, IEnumerable<string>> visibleFieldListDict = new Dictionary<SetCategory, IEnumerable<string>>();
        /// <summary>
        /// The ordered column list built once per category by CreateGridLayoutForTopSetEditing.
        /// Later layouts for the same category reuse these same Field objects.
        /// </summary>
        private Dictionary<SetCategory, List<Field>> setCategoryFieldCache = new Dictionary<SetCategory, List<Field>>();
        /// <summary>
        /// The name-to-Field dictionary for each category, kept next to setCategoryFieldCache so
        /// both come back together on a cache hit.
        /// </summary>
        private Dictionary<SetCategory, Dictionary<string, Field>> setCategoryFieldDicCache = new Dictionary<SetCategory, Dictionary<string, Field>>();

        /// <summary>
        /// The category whose top-set columns are in the grid now. The SetCategory callback resets
        /// it to null, so the next ResetLayout takes the create branch again, though the cached
        /// columns are used.
        /// </summary>
        private SetCategory currentSetCategoryForTopSetEditing = null;
        /// <summary>
        /// Set by Update_scwSetEditorContent. The lookup helpers use it to decide whether the
        /// editor and its ScrollViewer are looked for in this control or in the glue window keyed
        /// by the active set.
        /// </summary>
        private bool isUsingGlueWindowForscwSetEditorContent = false;

        /// <summary>
        /// Remembers the active set of an expanded embedded category. When the user goes back to
        /// the parent set that owns it, ScrollToTopIfNeeded can keep the scroll position.
        /// </summary>
        private Set lastSetOfIsExpandEmbeddedSet = null;
        /// <summary>
        /// Hash codes of the categories that already have the ActiveSetChanged lambda from
        /// Update_scwSetEditorContent, so each of them is subscribed once.
        /// </summary>
        private List<int> SetCategory_ActiveSetChanged_RegisterCache = new List<int>();
        public static readonly DependencyProperty FillDownSourceFieldsProperty = DependencyProperty.Register("FillDownSourceFields", typeof(IList<FieldBase>), typeof(RMSetPresenter), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// An attached property meant for RMCheckBox elements. Its change callback casts the target
        /// to RMCheckBox and attaches the click handler that toggles the BoolField.
        /// </summary>
        public static readonly DependencyProperty IsExtendedForTopSetEditingProperty =
            DependencyProperty.RegisterAttached("IsExtendedForTopSetEditing", typeof(bool), typeof(RMSetPresenter),
                new PropertyMetadata(false, OnIsExtendedForTopSetEditingPropertyChanged));

        /// <summary>
        /// Wraps EditSetCommand. CanEdit is false while no EditSetCommand is set or while that
        /// command refuses to execute.
        /// </summary>
        public ICommand EditCommand { get; private set; }
        
        public bool IsShowingFields
        {
            get
            {
                return (bool)this.GetValue(IsShowingFieldsProperty);
            }
            set
            {
                this.SetValue(IsShowingFieldsProperty, value);
            }
        }

        /// <summary>
        /// True opens the editor through ShowFields. False rebuilds the grid columns through
        /// ResetLayout and then refreshes SelectedSets from the selection of the rebuilt grid.
        /// </summary>
        private static void IsShowingFieldsPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMSetPresenter setPresenter = (RMSetPresenter)sender;

            if (setPresenter.IsShowingFields)
            {
                setPresenter.ShowFields();
            }
            else
            {
                setPresenter.ResetLayout();
                setPresenter.UpdateSelectedSets();
            }
        }

        public ObservableCollection<Set> SelectedSets
        {
            get { return (ObservableCollection<Set>)this.GetValue(SelectedSetsProperty); }
            set { this.SetValue(SelectedSetsProperty, value); }
        }

        public bool UseGlueWindow
        {
            get { return (bool)this.GetValue(UseGlueWindowProperty); }
            set { this.SetValue(UseGlueWindowProperty, value); }
        }

        public SetCategory SetCategory
        {
            get
            {
                return (SetCategory)this.GetValue(SetCategoryProperty);
            }
            set
            {
                this.SetValue(SetCategoryProperty, value);
            }
        }

        private static void SetCategoryPropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            RMSetPresenter setPresenter = (RMSetPresenter)sender;
            // Clearing this makes sure that ResetLayout applies the top-set column layout again
            // for the new category, even when the new category equals the old one.
            setPresenter.currentSetCategoryForTopSetEditing = null;

            if (setPresenter.SetCategory == null)
            {
                return;
            }

            // Top sets in TelePort mode or in Picking mode get a read-only grid where a click
            // selects a cell. All other categories allow editing in the grid.
            if (setPresenter.SetCategory.IsTopSet)
            {
                if (setPresenter.SetCategory.TelePortMode || setPresenter.WorkMode == SetPresenterWorkMode.Picking)
                {
                    setPresenter.dgrSets.FieldSettings.AllowEdit = false;
                    setPresenter.dgrSets.FieldSettings.CellClickAction = CellClickAction.SelectCell;

                    if (setPresenter.WorkMode == SetPresenterWorkMode.Picking)
                    {
                        setPresenter.gridToolBar.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    setPresenter.dgrSets.FieldSettings.AllowEdit = true;
                }
            }
            else
            {
                setPresenter.dgrSets.FieldSettings.AllowEdit = true;
            }

            // In Editing mode there are three cases. A single-capacity top set with at least one
            // set opens that set at once, an expanded embedded category opens its editor, and any
            // other category closes the editor unless it was reached by leaving an expanded child.
            if (setPresenter.WorkMode == SetPresenterWorkMode.Editing)
            {
                // Example: a top set with MaxCapacity 1 and Sets.Count 1 makes Sets[0] active and
                // shows its fields. A top set with MaxCapacity 5 falls through to the later
                // branches.
                if (setPresenter.SetCategory.IsTopSet
                    && setPresenter.SetCategory.MaxCapacity == 1
                    && setPresenter.SetCategory.Sets.Count > 0)
                {
                    setPresenter.SetCategory.ActiveSet = setPresenter.SetCategory.Sets[0];

                    // If IsShowingFields is already true, assigning true would not fire the
                    // callback, so ShowFields is called directly. Otherwise setting the property
                    // runs ShowFields through IsShowingFieldsPropertyChangedCallback, so it runs
                    // once in either case.
                    if (setPresenter.IsShowingFields)
                    {
                        setPresenter.ShowFields();
                    }
                    else
                    {
                        setPresenter.IsShowingFields = true;
                    }
                }
                else if (setPresenter.SetCategory.IsExpandEmbeddedSet)
                {
                    if (setPresenter.IsShowingFields)
                    {
                        setPresenter.ShowFields();
                    }
                    else
                    {
                        setPresenter.IsShowingFields = true;
                    }
                }
                else
                {
                    if (setPresenter.IsShowingFields)
                    {
                        SetCategory oldOne = e.OldValue as SetCategory;

                        // Going back from an expanded embedded category to its ParentSetCategory
                        // keeps the editor open and shows the parent's fields. Any other change
                        // while fields are showing closes the editor, which runs ResetLayout
                        // through the callback.
                        if (oldOne != null && oldOne.IsExpandEmbeddedSet && oldOne.ParentSetCategory == setPresenter.SetCategory)
                        {
                            setPresenter.ShowFields();
                        }
                        else
                        {
                            setPresenter.IsShowingFields = false;
                        }
                    }
                    else
                    {
                        // The property is already false, so setting it would not fire the
                        // callback, and the layout is reset directly.
                        setPresenter.ResetLayout();
                    }
                }
            }
            else
            {
                setPresenter.ResetLayout();

                if (setPresenter.SetCategory == null)
                {
                    return;
                }

                // Categories that hold a single set allow one selected record. All others keep the
                // grid's default multiple selection.
                setPresenter.dgrSets.FieldLayoutSettings.SelectionTypeRecord = (setPresenter.SetCategory.MaxCapacity == 1)
                    ? SelectionType.Single
                    : SelectionType.Default;
            }

            // Runs on every path that has a non-null category, after the layout choice above.
            HideCloseButtonInRootLevel(setPresenter);
        }

        public IValueConverter FlatSetConverter
        {
            get
            {
                return this.GetValue(FlatSetConverterProperty) as IValueConverter;
            }
            set
            {
                this.SetValue(FlatSetConverterProperty, value);
            }
        }

        public SetPresenterWorkMode WorkMode
        {
            get { return (SetPresenterWorkMode)this.GetValue(WorkModeProperty); }
            set { this.SetValue(WorkModeProperty, value); }
        }

        public string AddButtonToolTip
        {
            get { return (string)this.GetValue(AddButtonToolTipProperty); }
            set { this.SetValue(AddButtonToolTipProperty, value); }
        }

        public DelegateCommand<SetCategory> AddEmbeddedSetCommand
        {
            get
            {
                return this.GetValue(AddEmbeddedSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(AddEmbeddedSetCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> AddMultipleSetsCommand
        {
            get
            {
                return this.GetValue(AddMultipleSetsCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(AddMultipleSetsCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareImportEmbeddedSetFromXMLCommand
        {
            get
            {
                return this.GetValue(PrepareImportEmbeddedSetFromXMLCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareImportEmbeddedSetFromXMLCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareImportEmbeddedSetFromAPKCommand
        {
            get
            {
                return this.GetValue(PrepareImportEmbeddedSetFromAPKCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareImportEmbeddedSetFromAPKCommandProperty, value);
            }
        }

        public ICommand AddSetCommand
        {
            get
            {
                return this.GetValue(AddSetCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(AddSetCommandProperty, value);
            }
        }

        public ICommand AddSetAndEditCommand
        {
            get
            {
                return this.GetValue(AddSetAndEditCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(AddSetAndEditCommandProperty, value);
            }
        }

        public ICommand SaveSetCommand
        {
            get
            {
                return this.GetValue(SaveSetCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(SaveSetCommandProperty, value);
            }
        }

        public ICommand SaveSetAsCommand
        {
            get
            {
                return this.GetValue(SaveSetAsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(SaveSetAsCommandProperty, value);
            }
        }

        public ICommand DiscardChangesCommand
        {
            get
            {
                return this.GetValue(DiscardChangesCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(DiscardChangesCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> DeleteEmbeddedSetsCommand
        {
            get
            {
                return this.GetValue(DeleteEmbeddedSetsCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(DeleteEmbeddedSetsCommandProperty, value);
            }
        }

        public DelegateCommand<Object[]> DeleteEmbeddedSetsForListBoxCommand
        {
            get
            {
                return this.GetValue(DeleteEmbeddedSetsForListBoxCommandProperty) as DelegateCommand<object[]>;
            }
            set
            {
                this.SetValue(DeleteEmbeddedSetsForListBoxCommandProperty, value);
            }
        }


        public ICommand DeleteSetsCommand
        {
            get
            {
                return this.GetValue(DeleteSetsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(DeleteSetsCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> EditEmbeddedSetCommand
        {
            get
            {
                return this.GetValue(EditEmbeddedSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(EditEmbeddedSetCommandProperty, value);
            }
        }

        public ICommand GridSearchCommand
        {
            get
            {
                return this.GetValue(GridSearchCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(GridSearchCommandProperty, value);
            }
        }

        public ICommand EditSetCommand
        {
            get
            {
                return this.GetValue(EditSetCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(EditSetCommandProperty, value);
            }
        }

        public ICommand EditSetColumnCommand
        {
            get
            {
                return this.GetValue(EditSetColumnCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(EditSetColumnCommandProperty, value);
            }
        }

        public DelegateCommand<IList<FieldBase>> FillDownCommand
        {
            get
            {
                return this.GetValue(FillDownCommandProperty) as DelegateCommand<IList<FieldBase>>;
            }
            set
            {
                this.SetValue(FillDownCommandProperty, value);
            }
        }

        public ICommand HideFieldsCommand
        {
            get
            {
                return this.GetValue(HideFieldsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(HideFieldsCommandProperty, value);
            }
        }

        public DelegateCommand MoveSetDownCommand
        {
            get
            {
                return this.GetValue(MoveSetDownCommandProperty) as DelegateCommand;
            }
            set
            {
                this.SetValue(MoveSetDownCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> MoveEmbeddedSetDownCommand
        {
            get
            {
                return this.GetValue(MoveEmbeddedSetDownCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(MoveEmbeddedSetDownCommandProperty, value);
            }
        }

        public DelegateCommand MoveSetUpCommand
        {
            get
            {
                return this.GetValue(MoveSetUpCommandProperty) as DelegateCommand;
            }
            set
            {
                this.SetValue(MoveSetUpCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> MoveEmbeddedSetUpCommand
        {
            get
            {
                return this.GetValue(MoveEmbeddedSetUpCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(MoveEmbeddedSetUpCommandProperty, value);
            }
        }

        public DelegateCommand<SetExportArgs> GridToFileEmbeddedCommand
        {
            get
            {
                return this.GetValue(GridToFileEmbeddedCommandProperty) as DelegateCommand<SetExportArgs>;
            }
            set
            {
                this.SetValue(GridToFileEmbeddedCommandProperty, value);
            }
        }


        public DelegateCommand<SetImportArgs> FileToGridEmbeddedCommand
        {
            get
            {
                return this.GetValue(FileToGridEmbeddedCommandProperty) as DelegateCommand<SetImportArgs>;
            }
            set
            {
                this.SetValue(FileToGridEmbeddedCommandProperty, value);
            }
        }

        public DelegateCommand PrepareCopyAndAssginCommand
        {
            get
            {
                return this.GetValue(PrepareCopyAndAssginCommandProperty) as DelegateCommand;
            }
            set
            {
                this.SetValue(PrepareCopyAndAssginCommandProperty, value);
            }
        }

        public DelegateCommand PrepareAddSetCopiesCommand
        {
            get
            {
                return this.GetValue(PrepareAddSetCopiesCommandProperty) as DelegateCommand;
            }
            set
            {
                this.SetValue(PrepareAddSetCopiesCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareImportSetCommand
        {
            get
            {
                return this.GetValue(PrepareImportSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareImportSetCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareExportSetCommand
        {
            get
            {
                return this.GetValue(PrepareExportSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareExportSetCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareCopyEmbeddedSetCommand
        {
            get
            {
                return this.GetValue(PrepareCopyEmbeddedSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareCopyEmbeddedSetCommandProperty, value);
            }
        }

        public ICommand PrepareShowRelatedSetsCommand
        {
            get
            {
                return this.GetValue(PrepareShowRelatedSetsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(PrepareShowRelatedSetsCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareShowEmbeddedSetRelatedConfigurationsCommand
        {
            get
            {
                return this.GetValue(PrepareShowEmbeddedSetRelatedConfigurationsCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareShowEmbeddedSetRelatedConfigurationsCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> PrepareShowEmbeddedSetRelatedSetsCommand
        {
            get
            {
                return this.GetValue(PrepareShowEmbeddedSetRelatedSetsCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(PrepareShowEmbeddedSetRelatedSetsCommandProperty, value);
            }
        }

        public ICommand PrepareShowRelatedConfigurationsCommand
        {
            get
            {
                return this.GetValue(PrepareShowRelatedConfigurationsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(PrepareShowRelatedConfigurationsCommandProperty, value);
            }
        }

        public ICommand ShowFieldsCommand
        {
            get
            {
                return this.GetValue(ShowFieldsCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(ShowFieldsCommandProperty, value);
            }
        }

        public ICommand ShowFieldHelpCommand
        {
            get
            {
                return this.GetValue(ShowFieldHelpCommandProperty) as ICommand;
            }
            set
            {
                this.SetValue(ShowFieldHelpCommandProperty, value);
            }
        }

        public DelegateCommand<SetCategory> RecalculateEmbeddedSetCommand
        {
            get
            {
                return this.GetValue(RecalculateEmbeddedSetCommandProperty) as DelegateCommand<SetCategory>;
            }
            set
            {
                this.SetValue(RecalculateEmbeddedSetCommandProperty, value);
            }
        }
        public event RoutedEventHandler EditorClosing
        {
            add
            {
                this.AddHandler(EditorClosingEvent, value);
            }
            remove
            {
                this.RemoveHandler(EditorClosingEvent, value);
            }
        }

        public event RoutedEventHandler SelectSetRequested
        {
            add
            {
                this.AddHandler(SelectSetRequestedEvent, value);
            }
            remove
            {
                this.RemoveHandler(SelectSetRequestedEvent, value);
            }
        }
        
        public DelegateCommand ShowFieldIdCommmand { get; set; }

        public RMSetPresenter()
        {
            // Done before InitializeComponent so that XAML bindings on SelectedSets see this
            // instance's own collection instead of the default shared one from the metadata.
            this.SetCurrentValue(SelectedSetsProperty, new ObservableCollection<Set>());
            InitializeComponent();

            this.ShowFieldIdCommmand = new DelegateCommand(RMSetPresenter.ShowFieldId);
          
            // Changes to the records and to the selected records both call UpdateSelectedSets, so
            // SelectedSets follows the grid.
            dgrSets.Records.CollectionChanged += Records_CollectionChanged;
            grdEditor.PreviewMouseWheel += grdEditor_PreviewMouseWheel;
            gridSets.PreviewMouseWheel += new MouseWheelEventHandler(gridSets_PreviewMouseWheel_Grid);
            dgrSets.SelectedItems.Records.CollectionChanged += new NotifyCollectionChangedEventHandler(SelectedRecords_CollectionChanged);
            this.PreviewKeyDown += RMSetPresenter_PreviewKeyDown;
            dgrSets.PreviewMouseLeftButtonDown += dgrSets_PreviewMouseLeftButtonDown;
            this.EditCommand = new DelegateCommand(Edit, CanEdit);

            // Resolved through the service locator, so a registered IEventAggregator must exist
            // when the control is built. DisplaySettingsChangedEvent recomputes the editor's
            // maximum width.
            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            eventAggregator.GetEvent<DisplaySettingsChangedEvent>().Subscribe(SystemEvents_DisplaySettingsChanged);
        }
        #region 0872985 add shift mutiple multi selection support for cell 
        private void dgrSets_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only exactly Shift or exactly Control matches, and Shift+Control does not. The cell
            // in edit mode is committed and marked selected, so the modifier click builds a
            // multi-cell selection that includes it.
            if (Keyboard.Modifiers == ModifierKeys.Shift || Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (this.dgrSets.ActiveCell != null && this.dgrSets.ActiveCell.IsInEditMode)
                {
                    this.dgrSets.ActiveCell.EndEditMode();
                    this.dgrSets.ActiveCell.IsSelected = true;
                }
            }
        }
        #endregion

        #region Feature 6865476: Enable Export to various format from the Selected Items/Sets in grid
        /// <summary>
        /// SelectedRecords_CollectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedRecords_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateSelectedSets();
        }
        #endregion
        private void grdEditor_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Ctrl plus the wheel zooms. The sender is cast with as, so a sender that is not a
            // Grid reaches ZoomInOut as null.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                Utility.ZoomInOut(sender as Grid, e.Delta);
            }
        }

        private void gridSets_PreviewMouseWheel_Grid(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                Utility.ZoomInOut(sender as Grid, e.Delta);
            }
        }

        #region Command

        private bool CanEdit()
        {
            // Evaluated by EditCommand. Passing null matches Edit, which also executes with null.
            return EditSetCommand != null && EditSetCommand.CanExecute(null);
        }

        private void Edit()
        {
            EditSetCommand.Execute(null);
        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var lv = (DataRecordPresenter)sender;

            // A double-click changes the active set only in TelePort mode. In every other mode the
            // handler does nothing.
            if (this.SetCategory == null || !this.SetCategory.TelePortMode)
            {
                return;
            }

            var instance = lv.DataRecord.DataItem as Set;

            if (instance == null)
            {
                return;
            }

            SetCategory.ActiveSet = instance;
        }
        #endregion

        #region RM Field Editor
        private void RMLinkButton_Click(object sender, RoutedEventArgs e)
        {
            // A link button with an RMLinkFieldEditor moves the presenter to the category of that
            // collection field. A link button without one scrolls the editor to the element stored
            // in its Tag.
            RMLinkButton currentLinkButton = (RMLinkButton)e.OriginalSource;

            if (currentLinkButton.RMLinkFieldEditor != null)
            {
                var collectionField = (CollectionField)currentLinkButton.RMLinkFieldEditor.DataContext;
                // Assigning SetCategory runs its property callback before HideFieldsCommand runs.
                // HideFieldsCommand is executed without a null check, so it must be set whenever
                // collection links are shown.
                SetCategory = collectionField.SetCategory;
                HideFieldsCommand.Execute(null);
            }
            else
            {
                FrameworkElement target = currentLinkButton.Tag as FrameworkElement;
                ItemsControl subItemsControl4scwSetEditor = GetRootItemsControl4scwSetEditor();

                if (target != null)
                {
                    ScrollVertcalOffsetTo(target, subItemsControl4scwSetEditor);
                }
            }
        }

        internal void ScrollVertcalOffsetTo(FrameworkElement who, FrameworkElement relativeTo)
        {
            ScrollViewer scw = GetScwEditorInThisOrInGlueWindow();

            if (scw != null)
            {
                // An element that is not loaded yet waits for ApplicationIdle, so layout has run
                // before TranslatePoint measures it. The offset is computed inside the queued
                // action, at the time it runs.
                DispatcherPriority priority = who.IsLoaded ? DispatcherPriority.Normal : DispatcherPriority.ApplicationIdle;

                scw.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The offset is measured relative to relativeTo. For example, an editor 480
                    // units below the top of the root items control scrolls the viewer to 480.
                    double offset = who.TranslatePoint(new Point(), relativeTo).Y;
                    scw.ScrollToVerticalOffset(offset);

                    if (who is RMFieldEditor)
                    {
                        (who as RMFieldEditor).SetFocus();
                    }
                }), priority);
            }
        }

        private void RMLinkFieldEditor_RelocateRequested(object sender, RoutedEventArgs e)
        {
            // Fields are hidden first, then the category is switched. The original source must be
            // a SetCategory, or the cast throws.
            HideFieldsCommand.Execute(null);
            SetCategory = (SetCategory)e.OriginalSource;
        }

        private void RMRelocatableFieldEditor_RelocateRequested(object sender, RoutedEventArgs e)
        {
            if (ShowFieldHelpCommand != null)
            {
                ShowFieldHelpCommand.Execute(e.OriginalSource);
            }
        }

        private void RMLabelFieldEditor_RelocateHelpWindowRequested(object sender, RoutedEventArgs e)
        {
            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            // Publishes the original source as a string. A source that is not a string is
            // published as null.
            eventAggregator.GetEvent<ShowHelpWindowRequestedEvent>().Publish(e.OriginalSource as string);
        }

        private void RMSetEditor_RelocateRequested(object sender, RoutedEventArgs e)
        {
            if (ShowFieldHelpCommand != null)
            {
                ShowFieldHelpCommand.Execute(e.OriginalSource);
            }
        }

        private void RMListFieldEditor_SelectSetRequested(object sender, RoutedEventArgs e)
        {
            // Both selection handlers below turn the child's request into this control's own
            // SelectSetRequested event.
            RaiseEvent(new RoutedEventArgs(SelectSetRequestedEvent, e.OriginalSource));
        }

        private void RMComboBox_SelectSetRequested(object sender, RoutedEventArgs e)
        {
            RaiseEvent(new RoutedEventArgs(SelectSetRequestedEvent, e.OriginalSource));
        }

        #endregion

        #region ctmContextMenu

        private void ctmSets_Opened(object sender, RoutedEventArgs e)
        {
            // Makes this control the DataContext of the context menu, since the menu sits outside
            // the visual tree.
            this.ctmSets.DataContext = this;
        }

        #endregion

        #region set copy

        private void dgrSets_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Each record is expected to wrap a Set. Sets whose IsVisible is false get collapsed
            // rows, while the others keep the grid's default visibility.
            Set set = ((DataRecord)e.Record).DataItem as Set;

            if (!set.IsVisible)
            {
                e.Record.Visibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region Grid Editing Events

        private void dgrSets_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Only cells whose value changed are reported. The command receives the set, the field
            // name and false as a single object array.
            if (!e.Cell.IsDataChanged)
            {
                return;
            }

            string fieldName = e.Cell.Field.Name;
            object set = e.Cell.Record.DataItem;

            if (set != null)
            {
                bool isInCollection = false;
                EditSetColumnCommand?.Execute(new object[] { set, fieldName, isInCollection });
            }
        }

        #endregion

        #region Private Helper Methods

        /// <summary>
        /// UpdateSelectedSets
        /// </summary>
        private void UpdateSelectedSets()
        {
            // An ObservableCollectionFast is refilled through one Reset call. Any other collection
            // is cleared and refilled with AddRange.
            ObservableCollectionFast<Set> selectedSets = this.SelectedSets as ObservableCollectionFast<Set>;
            IEnumerable<Set> newSets = dgrSets.SelectedItems.GetDataItemsFromSelectedCellsOrRecords<Set>();

            if (selectedSets == null)
            {
                this.SelectedSets.Clear();
                this.SelectedSets.AddRange(newSets);
            }
            else
            {
                selectedSets.Reset(newSets);
            }
        }

        #endregion

        #region Custom Methods

        private void lkbHideDetails_Click(object sender, RoutedEventArgs e)
        {
            // The closing event is raised before anything changes. A listener that sets
            // IsCancelled leaves both the category and IsShowingFields as they were.
            SetEditorClosingRoutedEventArgs r = new SetEditorClosingRoutedEventArgs(EditorClosingEvent, e.OriginalSource);
            this.RaiseEvent(r);

            if (r.IsCancelled)
            {
                return;
            }

            // An expanded embedded category returns to its parent category. The SetCategory
            // callback then keeps the editor open because the old category's ParentSetCategory
            // matches. All other categories just close the editor.
            if (SetCategory.IsExpandEmbeddedSet)
            {
                SetCategory = SetCategory.ParentSetCategory;
            }
            else
            {
                IsShowingFields = false;
            }
        }

        private void lkbShowDetails_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the cell's presenter first makes that row's set the selection before the
            // editor opens. If IsShowingFields is already true, the value does not change and
            // ShowFields is not called again.
            CellValuePresenter templatedParent = (CellValuePresenter)((FrameworkElement)sender).TemplatedParent;
            templatedParent.IsSelected = true;

            IsShowingFields = true;
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateSelectedSets();
        }

        private void setEditor_Loaded(object sender, RoutedEventArgs e)
        {
            // Anchors need measured positions, so they are built at Loaded. The active field is
            // then expanded and scrolled into view.
            RefreshAnchorsResource();
            FocusActiveField(true);
        }

        private void setEditor_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A resize moves the layout, so the active field is scrolled to again without
            // expanding it. This does something only while ActiveFieldName is still set.
            FocusActiveField(false);
        }

        private void SystemEvents_DisplaySettingsChanged(EventArgs e)
        {
            // The editor's maximum width is three quarters of the primary screen width. For
            // example, a screen 1920 wide gives a limit of 1440.
            this.scwSetEditor.MaxWidth = SystemParameters.PrimaryScreenWidth * 0.75;
        }

        #endregion 

        #region TopSet Editing support

        private void CleanUpCachedData(object obj)
        {
            // Clears all four top-set caches, so the next CreateGridLayoutForTopSetEditing for a
            // category builds fresh Field objects.
            this.fieldDicForTopSetEditing.Clear();
            this.visibleFieldListDict.Clear();
            this.setCategoryFieldCache.Clear();
            this.setCategoryFieldDicCache.Clear();
        }

        private void RMSetPresenter_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl alone with S matches. The key press is not marked handled, so it still
            // reaches later handlers after focus moves to the editor.
            if(e.Key == Key.S && Keyboard.Modifiers == ModifierKeys.Control)
            {
                scwSetEditor.Focus();
            }
        }

        private void FocusActiveField(bool needExpanded)
        {
            // Each guard returns quietly: no editor, no active set, no pending field name, no root
            // items control, or no editor with that name.
            if (GetRMSetEditorInThisOrInGlueWindow() == null)
            {
                return;
            }

            if (this.SetCategory == null || this.SetCategory.ActiveSet == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.SetCategory.ActiveSet.ActiveFieldName))
            {
                return;
            }

            ItemsControl rootItemsControl4scwSetEditor = GetRootItemsControl4scwSetEditor();

            if (rootItemsControl4scwSetEditor == null)
            {
                return;
            }

            // Looks up the field editor whose name equals ActiveFieldName in the editor's root
            // items control.
            RMFieldEditor activeEditor = rootItemsControl4scwSetEditor.FindChildByName<RMFieldEditor>(this.SetCategory.ActiveSet.ActiveFieldName);

            if (activeEditor == null)
            {
                return;
            }

            if (needExpanded)
            {
                activeEditor.ExpandedExpander();
            }

            double offset = activeEditor.TranslatePoint(new Point(), rootItemsControl4scwSetEditor).Y;
            ScrollVertcalOffsetTo(activeEditor, rootItemsControl4scwSetEditor);

            // The name is cleared after the scroll is queued. Later Loaded or SizeChanged events
            // then find nothing to do until a new ActiveFieldName is set.
            this.SetCategory.ActiveSet.ActiveFieldName = string.Empty;
        }

        internal ItemsControl GetRootItemsControl4scwSetEditor()
        {
            ItemsControl rootItemsControl4scwSetEditor = null;

            RMSetEditor rMSetEditor = GetRMSetEditorInThisOrInGlueWindow();

            if (rMSetEditor != null)
            {
                // The root items control is the Content of the set editor. A set editor whose
                // Content is not an ItemsControl gives null.
                rootItemsControl4scwSetEditor = rMSetEditor.Content as ItemsControl;
            }

            return rootItemsControl4scwSetEditor;
        }

        private RMSetEditor GetRMSetEditorInThisOrInGlueWindow()
        {
            RMSetEditor setEditor = null;

            // Outside glue mode the editor is the content of scwSetEditor. In glue mode it is
            // looked up by a key made from the active set's hash code, and it is null when there
            // is no active set or no window for that key.
            if (!this.isUsingGlueWindowForscwSetEditorContent)
            {
                setEditor = this.scwSetEditor.Content as RMSetEditor;
            }
            else
            {
                if (SetCategory != null && SetCategory.ActiveSet != null)
                {
                    GlueWindow.InnerWindow glueWindow = GlueWindow.GetAttachedGlueWindowByKey(CreateKeyForGlueWindow(SetCategory.ActiveSet));

                    if (glueWindow != null)
                    {
                        setEditor = glueWindow.InnerContent as RMSetEditor;
                    }
                }
            }

            return setEditor;
        }

        private ScrollViewer GetScwEditorInThisOrInGlueWindow()
        {
            ScrollViewer scw = null;

            // Works like GetRMSetEditorInThisOrInGlueWindow but returns the ScrollViewer, so
            // scrolling goes to the viewer that actually hosts the editor.
            if (!this.isUsingGlueWindowForscwSetEditorContent)
            {
                scw = scwSetEditor;
            }
            else
            {
                GlueWindow.InnerWindow glueWindow = GlueWindow.GetAttachedGlueWindowByKey(CreateKeyForGlueWindow(SetCategory.ActiveSet));

                if (glueWindow != null)
                {
                    scw = glueWindow.InnerScrollViewer;
                }
            }

            return scw;
        }

        private void RefreshAnchorsResource()
        {
            ItemsControl rootItemsControl4scwSetEditor = GetRootItemsControl4scwSetEditor();

            if (rootItemsControl4scwSetEditor == null)
            {
                return;
            }

            // Each row holds a label, the Y offset as an invariant-culture string, the link editor
            // or null, and the element to scroll to. For example, an anchor 240.5 units down gives
            // a caption, "240.5", null and the anchor.
            List<object[]> anchorsResource = new List<object[]>();
            IEnumerable<RMAnchor> anchors = rootItemsControl4scwSetEditor.FindLogicChildren<RMAnchor>();
            IEnumerable<RMLinkFieldEditor> linkEditors = rootItemsControl4scwSetEditor.FindLogicChildren<RMLinkFieldEditor>();

            foreach (RMAnchor child in anchors)
            {
                object[] item = new object[] {
                    child.Caption,
                    (child.TranslatePoint(new Point(), rootItemsControl4scwSetEditor).Y).ToString(CultureInfo.InvariantCulture),
                    null,
                    child };

                anchorsResource.Add(item);
            }
            // Link field editors are added after all anchors, so the list is not sorted by offset.
            // Their third slot holds the editor itself.
            foreach (RMLinkFieldEditor child in linkEditors)
            {
                object[] item = new object[] {
                    child.Label,
                    (child.TranslatePoint(new Point(), rootItemsControl4scwSetEditor).Y).ToString(CultureInfo.InvariantCulture),
                    child,
                    child };

                anchorsResource.Add(item);
            }

            // Replacing the ItemsSource rebuilds the anchor list in full each time.
            this.ictAnchors.ItemsSource = anchorsResource;
        }

        public void ResetLayout()
        {
            if (this.WorkMode == SetPresenterWorkMode.Editing)
            {
                // In Editing mode the set list takes the remaining width and the editor column
                // shrinks to its content.
                this.codList.Width = new GridLength(1, GridUnitType.Star);
                this.codEditor.Width = GridLength.Auto;

                // Only categories named "Zone" or "Zones" can swap gridSets for dgrZonelist, and
                // only outside TelePort mode and outside expanded embedded display, and only when
                // FlatSetConverter is set.
                if (SetCategory.Name == "Zone" || SetCategory.Name == "Zones")
                {
                    if (!SetCategory.TelePortMode && !SetCategory.IsExpandEmbeddedSet && this.WorkMode == SetPresenterWorkMode.Editing)
                    {
                        if (FlatSetConverter != null)
                        {
                            gridSets.Visibility = Visibility.Hidden;
                            dgrZonelist.ReBindingItemsSource(FlatSetConverter, SetCategory);
                            dgrZonelist.Visibility = Visibility.Visible;
                        }
                    }
                    else
                    {
                        gridSets.Visibility = Visibility.Visible;
                        dgrZonelist.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    gridSets.Visibility = Visibility.Visible;
                    dgrZonelist.Visibility = Visibility.Hidden;
                }

            }
            else
            {
                // Outside Editing mode the custom total-count binding is dropped, the splitter is
                // hidden, the context menu is hidden and btnAdditional is disabled.
                BindingOperations.ClearBinding(this.dgrSets, RMDataGrid.CustomizedTotalCountProperty);
                this.codList.Width = new GridLength(1, GridUnitType.Star);
                this.codEditor.Width = GridLength.Auto;
                this.grdSplitter.Visibility = Visibility.Collapsed;
                this.ctmSets.Visibility = Visibility.Hidden;
                this.btnAdditional.IsEnabled = false;
            }
            this.grdBorder.Visibility = Visibility.Collapsed;

            // Read before IniOptionsForTopSetEditing because it depends on the visibility of
            // gridSets set just above, and it decides whether the simple columns below are added.
            bool isNeedCreateGridLayoutForTopSetEditing = GetIsNeedCreateGridLayoutForTopSetEditing();

            IniOptionsForTopSetEditing();

            if (!isNeedCreateGridLayoutForTopSetEditing)
            {
                // Only when the top-set editing layout is not used are the columns cleared and a
                // 20-unit unbound first column added, styled with InvalidCellValuePresenterStyle.
                // The top-set editing layout adds its own version of that column.
                this.dgrSets.FieldLayouts[0].Fields.Clear();
                this.dgrSets.FieldLayouts[0].Fields.Add(new Field
                {
                    BindingType = BindingType.UnBound,
                    Settings =
                        new FieldSettings
                        {
                            AllowHiding = AllowFieldHiding.Never,
                            CellValuePresenterStyle = Application.Current.Resources["InvalidCellValuePresenterStyle"] as Style,
                            LabelClickAction = LabelClickAction.Nothing,
                            CellWidth = 20,
                            CellMinWidth = 20,
                            CellMaxWidth = 20
                        }
                });
            }

            if (this.SetCategory.IsTopSet)
            {

                if (!isNeedCreateGridLayoutForTopSetEditing)
                {
                    // Top sets get read-only preload columns first, then Name, a read-only Date
                    // edited as DateTime, Comments, and ConfigurationCount in TelePort mode.
                    IEnumerable<PreloadFieldInfo> preloadFieldNameList = SetCategory.GetPreloadFieldNameList();

                    foreach (PreloadFieldInfo columnLabel in preloadFieldNameList)
                    {
                        Field newField = DatagridFieldCreator.GetUnboundPreloadFieldByFieldName(columnLabel.FieldName,
                            PacResourceFactory.Instance().GetStringByResourceID(columnLabel.ResourceID), 1, 1024, false);

                        newField.AllowEdit = false;
                        this.dgrSets.FieldLayouts[0].Fields.Add(newField);
                    }

                    this.dgrSets.FieldLayouts[0].Fields.Add(new Field("Name", ResourceRepository.Resources.RMC_Model_Set_Name));
                    this.dgrSets.FieldLayouts[0].Fields.Add(new Field("Date", ResourceRepository.Resources.RMC_Model_Set_LastModifiedDate)
                    {
                        EditAsType = typeof(DateTime),
                        AllowEdit = false
                    });
                    this.dgrSets.FieldLayouts[0].Fields.Add(new Field("Comments", ResourceRepository.Resources.RMC_Model_Set_Comments));
                    
                    if (this.SetCategory.TelePortMode)
                    {
                        this.dgrSets.FieldLayouts[0].Fields.Add(new Field("ConfigurationCount", ResourceRepository.Resources.RMC_Model_Set_ConfigurationCount));
                    }
                }

                // The related-configurations menu item appears only for shareable top sets. Move
                // buttons are always hidden for top sets.
                if (SetCategory.IsShareable)
                {
                    this.mniShowRelatedConfigurations.Visibility = Visibility.Visible;
                }
                else
                {
                    this.mniShowRelatedConfigurations.Visibility = Visibility.Collapsed;
                }

                btnUp.Visibility = Visibility.Hidden;
                btnDown.Visibility = Visibility.Hidden;
            }
            else
            {
                if (this.SetCategory.IsShowingSetName)
                {
                    // The SetName column is added only when the category asks to show set names.
                    this.dgrSets.FieldLayouts[0].Fields.Add(DatagridFieldCreator.GetUnboundFieldByFieldName("SetName", ResourceRepository.Resources.RMC_Model_Set_Name, 0, 120, true));
                }

                this.mniShowRelatedConfigurations.Visibility = Visibility.Collapsed;

                RMSetEditor rMSetEditor = GetRMSetEditorInThisOrInGlueWindow();

                // The cached editor is reused only if its runtime type name ends with "." plus the
                // category name. For example, a category "Channel" needs a type name ending in
                // ".Channel", and otherwise LoadSetEditor replaces it.
                if (rMSetEditor == null || !((rMSetEditor.GetType().ToString()).EndsWith("." + SetCategory.Name, StringComparison.Ordinal)))
                {
                    rMSetEditor = LoadSetEditor();
                }

                // An OrderStartIndex of -1 means the editor has no Position column. Any other
                // value is passed to PostitionConverter, and the column goes in at index 0, ahead
                // of the 20-unit column.
                if (rMSetEditor.OrderStartIndex != -1)
                {
                    if (SetCategory.IsTopSet && SetCategory.TelePortMode)
                    {
                        btnUp.Visibility = Visibility.Hidden;
                        btnDown.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        Field positionField = new Field
                        {
                            Name = "Position",
                            Label = ResourceRepository.Resources.RMC_Model_Set_Position,
                            Converter = new PostitionConverter(),
                            ConverterParameter = rMSetEditor.OrderStartIndex,
                        };

                        btnUp.Visibility = Visibility.Visible;
                        btnDown.Visibility = Visibility.Visible;

                        this.dgrSets.FieldLayouts[0].Fields.Insert(0, positionField);
                    }
                }

                // AllowMoveSet decides the final visibility of the move buttons, overriding the
                // values set in the Position branch above.
                if (rMSetEditor.AllowMoveSet)
                {
                    btnUp.Visibility = Visibility.Visible;
                    btnDown.Visibility = Visibility.Visible;
                }
                else
                {
                    btnUp.Visibility = Visibility.Hidden;
                    btnDown.Visibility = Visibility.Hidden;
                }

                ItemsControl fieldEditorsFromSetEditor = (ItemsControl)rMSetEditor.Content;

                // Only field editors that are not tied out and that are
                // RMCellPresentableFieldEditor become columns. A null Field from the creator adds
                // nothing.
                foreach (RMFieldEditor editor in rMSetEditor.GetFieldEditorList())
                {
                    if (!SetCategory.IsFieldTiedOut(editor.Name)
                        && (editor is RMCellPresentableFieldEditor))
                    {
                        Field field = DatagridFieldCreator.GetUnboundField((RMCellPresentableFieldEditor)editor);

                        if (field != null)
                        {
                            this.dgrSets.FieldLayouts[0].Fields.Add(field);
                        }
                    }
                }
            }

            if (isNeedCreateGridLayoutForTopSetEditing)
            {
                // The columns are rebuilt and the visibility handler is registered only when the
                // category differs from the one laid out last. The visibility refresh below runs
                // on every reset.
                if (!Object.Equals(this.SetCategory, this.currentSetCategoryForTopSetEditing))
                {
                    this.currentSetCategoryForTopSetEditing = this.SetCategory;
                    CreateGridLayoutForTopSetEditing();
                    RegisterSetCategoryVisiableEventForTopSetEditing(null, this.SetCategory);

                    EnableFillDownForTopSetEditing();
                }

                RefreshFieldsVisiabilityForTopSetEditing();
            }
        }

        public IList<FieldBase> FillDownSourceFields
        {
            get { return (IList<FieldBase>)GetValue(FillDownSourceFieldsProperty); }
            set { SetValue(FillDownSourceFieldsProperty, value); }
        }

        private void EnableFillDownForTopSetEditing()
        {
            // Fill down is offered only while the context menu is visible. Removing the handler
            // before adding it keeps one Opened subscription across repeated resets.
            if (this.ctmSets.Visibility == Visibility.Visible)
            {
                this.mniFillDown.Visibility = Visibility.Visible;
                this.ctmSets.Opened -= OnFillDownContextMenuOpen;
                this.ctmSets.Opened += OnFillDownContextMenuOpen;
            }
        }

        private void OnFillDownContextMenuOpen(object sender, RoutedEventArgs e)
        {
            // Cells are ordered by record index, so the first entry is the topmost selected row.
            // For example, cells picked in rows 3 then 1 are listed as row 1 then row 3.
            this.FillDownSourceFields = this.dgrSets
                .SelectedItems.Cells
                .Cast<Cell>()
                .OrderBy(cell => cell.Record.Index)
                .Select((cell) =>
                {
                    // Cells whose value is not a FieldBase become null entries, so the list length
                    // still equals the number of selected cells.
                    if (!(cell.Value is FieldBase))
                    {
                        return null;
                    }

                    return (FieldBase)cell.Value;
                })
                .ToList();

            // Lets the command check its CanExecute again against the newly collected source
            // fields.
            this.FillDownCommand.RaiseCanExecuteChanged();
        }

        private void RefreshFieldsVisiabilityForTopSetEditing()
        {
            // Asks the current category to raise its property-changed notification. This requires
            // currentSetCategoryForTopSetEditing to be non-null here.
            this.currentSetCategoryForTopSetEditing.RaisePropertyChanged();
        }

        private bool IsTopSetEditingFeatureEnabled
        {
            get
            {
                // Returns true in every case, so the decision rests on the other conditions in
                // GetIsNeedCreateGridLayoutForTopSetEditing.
                return true;
            }
        }

        private bool GetIsNeedCreateGridLayoutForTopSetEditing()
        {
            // The top-set editing layout is used only while gridSets is visible, outside TelePort
            // mode and for categories holding more than one set. For example, MaxCapacity 1 gives
            // false.
            bool result = this.IsTopSetEditingFeatureEnabled && this.gridSets.Visibility == Visibility.Visible && !this.SetCategory.TelePortMode && this.SetCategory.MaxCapacity > 1;

            return result;
        }

        private void IniOptionsForTopSetEditing()
        {
            // Both branches collapse the save and discard panel. The editing branch also forces
            // cell virtualization, a 100-unit minimum cell width and autosizing to data cells.
            if (GetIsNeedCreateGridLayoutForTopSetEditing())
            {
                this.panelSaveDiscardTopsets.Visibility = Visibility.Collapsed;
                this.mniFillDown.Visibility = Visibility.Visible;
                this.dgrSets.FieldSettings.ForceCellVirtualization = true;
                this.dgrSets.FieldSettings.CellMinWidth = 100;
                this.dgrSets.FieldSettings.AutoSizeOptions = FieldAutoSizeOptions.DataCells;

                // This subscription is added each time this branch runs.
                this.gridSets.IsVisibleChanged += GridSets_IsVisibleChanged;
            }
            else
            {
                this.panelSaveDiscardTopsets.Visibility = Visibility.Collapsed;
                this.mniFillDown.Visibility = Visibility.Collapsed;
                this.dgrSets.FieldSettings.ForceCellVirtualization = false;
            }
        }

        private void GridSets_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {           
            // Copies the grid's visibility into the global RuntimeInfo flag every time it changes.
            RuntimeInfo.IsRefreshWholeSetWhenNotifyAllTopLevelSetCategorysRefresh = this.gridSets.IsVisible;         
        }

        private void CreateGridLayoutForTopSetEditing()
        {
            // A set editor is fetched from SetEditorLibrary only to read its field editors. If
            // none exists, the grid columns stay as they are.
            RMSetEditor setEditor = SetEditorLibrary.GetSetEditor(this.currentSetCategoryForTopSetEditing.Name, this.currentSetCategoryForTopSetEditing.TelePortMode, true);

            if (setEditor == null)
            {
                return;
            }

            List<Field> sortedFields;

            // On a cache hit the same Field objects and dictionary are reused, so visibility set
            // earlier on those columns carries over.
            if (setCategoryFieldCache.ContainsKey(this.currentSetCategoryForTopSetEditing))
            {
                sortedFields = setCategoryFieldCache[this.currentSetCategoryForTopSetEditing];
                this.fieldDicForTopSetEditing = setCategoryFieldDicCache[this.currentSetCategoryForTopSetEditing];
            }
            else
            {
                Dictionary<RMFieldEditor, Field> mapping = new Dictionary<RMFieldEditor, Field>();
                List<RMFieldEditor> fieldEditors = setEditor.GetAllFieldEditors(true);
                sortedFields = new List<Field>();

                // The built order is: a 20-unit unbound column, Name, one column per usable field
                // editor, Date, then Comments.
                sortedFields.Add(new Field
                {
                    BindingType = BindingType.UnBound,
                    Settings =
                        new FieldSettings
                        {
                            AllowHiding = AllowFieldHiding.Never,
                            CellValuePresenterStyle = Application.Current.Resources["InvalidCellValuePresenterStyle"] as Style,
                            LabelClickAction = LabelClickAction.Nothing,
                            CellWidth = 20,
                            CellMinWidth = 20,
                            CellMaxWidth = 20
                        }
                });

                sortedFields.Add(new Field("Name", ResourceRepository.Resources.RMC_Model_Set_Name));

                foreach (RMFieldEditor fieldEditor in fieldEditors)
                {
                    // Fix issue 9651 The validation fail caused the HIDDEN FedFight01.ChAlias can't be saved as blank
                    // Have to Exception of tie out field in GetAllFieldEditors as root have been changed thus the GetAllFieldEditors
                    if (string.IsNullOrEmpty(fieldEditor.Name) || currentSetCategoryForTopSetEditing.IsFieldTiedOut(fieldEditor.Name))
                    {
                        continue;
                    }

                    // Bool editors are tested first, so they get their bool column even though
                    // they are not cell-presentable, which would otherwise send them to the
                    // hyperlink branch.
                    Field newField = null;

                    // Add this because this field editor doesn't implement the RMCellPresentableFieldEditor
                    // the set field is not a Pritatro.CommonCPS.RadioManagement.UIModels.FieldBase
                    if (fieldEditor is RMBoolFieldEditor)
                    {
                        newField = DatagridFieldCreator.GetUnboundFieldForBoolFieldEditor((RMBoolFieldEditor)fieldEditor, true);
                    }
                    else if (IsDisplayAsHyperlinkForTopSetEditing(fieldEditor))
                    {
                        string title = GetCellTitleForTopSet(fieldEditor);
                        newField = DatagridFieldCreator.GetUnboundFieldForHyperlinkInTopSet(fieldEditor, title);
                    }
                    else if (fieldEditor is RMCellPresentableFieldEditor)
                    {
                        newField = DatagridFieldCreator.GetUnboundField((RMCellPresentableFieldEditor)fieldEditor);
                    }

                    // Only editors that produced a column enter the mapping, and every new column
                    // starts Visible.
                    if (newField != null)
                    {
                        newField.Visibility = Visibility.Visible;
                        sortedFields.Add(newField);
                        mapping.Add(fieldEditor, newField);
                    }
                }

                sortedFields.Add(new Field("Date", ResourceRepository.Resources.RMC_Model_Set_LastModifiedDate)
                {
                    EditAsType = typeof(DateTime),
                    AllowEdit = false
                });

                sortedFields.Add(new Field("Comments", ResourceRepository.Resources.RMC_Model_Set_Comments));

                // The cache is filled before the field dictionary, so a repeat call for the same
                // category takes the cached branch and reuses that category's dictionary.
                setCategoryFieldCache.Add(this.currentSetCategoryForTopSetEditing, sortedFields);

                // A fresh dictionary is filled from the mapping and then stored, so each category
                // keeps its own dictionary object.
                this.fieldDicForTopSetEditing = new Dictionary<string, Field>();
                CreateFieldCacheForTopsetEditing(mapping);
                setCategoryFieldDicCache[this.currentSetCategoryForTopSetEditing] = this.fieldDicForTopSetEditing;
            }


            // BeginUpdate and EndUpdate batch the clear and the adds into one layout update.
            this.dgrSets.FieldLayouts[0].Fields.BeginUpdate();
            this.dgrSets.FieldLayouts[0].Fields.Clear();

            foreach (Field column in sortedFields)
            {
                this.dgrSets.FieldLayouts[0].Fields.Add(column);
            }

            this.dgrSets.FieldLayouts[0].Fields.EndUpdate();

            // Resetting the remembered list to empty makes the next FieldVisibilityChanged treat
            // every visible name as newly shown.
            if (this.visibleFieldListDict.ContainsKey(this.currentSetCategoryForTopSetEditing))
            {
                this.visibleFieldListDict[this.currentSetCategoryForTopSetEditing] = new List<String>();
            }
            else
            {
                visibleFieldListDict.Add(this.currentSetCategoryForTopSetEditing, new List<String>());
            }
        }

        private string GetCellTitleForTopSet(RMFieldEditor fieldEditor)
        {
            String title = fieldEditor.Label;

            // Falls back to the category's UI label when the editor has no Label of its own.
            if (String.IsNullOrEmpty(title))
            {
                title = this.currentSetCategoryForTopSetEditing.GetFieldUiLabel(fieldEditor.Name, this.currentSetCategoryForTopSetEditing.Name);
            }

            return title;
        }

        private bool IsDisplayAsHyperlinkForTopSetEditing(RMFieldEditor fieldEditor)
        {
            // Embedded-set editors, special editors, item movers and any editor that is not
            // cell-presentable are shown as hyperlink cells.
            if (fieldEditor is RMEmbeddedSetFieldEditor
                || fieldEditor is RMSpecialEditor
                 || fieldEditor is RMItemsMover || !(fieldEditor is RMCellPresentableFieldEditor)
                 )
            {
                return true;
            }

            return false;
        }

        private void RegisterSetCategoryVisiableEventForTopSetEditing(SetCategory oldOne, SetCategory newOne)
        {
            // The handler is removed before it is added on the new category, so repeated
            // registration leaves one subscription.
            if (oldOne != null)
            {
                oldOne.FieldVisibilityChanged -= OnSetCategoryFieldVisibilityChanged;
            }

            if (newOne != null)
            {
                newOne.FieldVisibilityChanged -= OnSetCategoryFieldVisibilityChanged;
                newOne.FieldVisibilityChanged += OnSetCategoryFieldVisibilityChanged;
            }
        }

        private void OnSetCategoryFieldVisibilityChanged(object sender, FieldVisibilityChangedEventArgs e)
        {
            SetCategory oldFieldsSet = sender as SetCategory;

            // Events from any category other than the one laid out now are ignored.
            if (!Object.ReferenceEquals(this.currentSetCategoryForTopSetEditing, oldFieldsSet))
            {
                return;
            }

            IEnumerable<String> oldValues;

            if (visibleFieldListDict.ContainsKey(this.currentSetCategoryForTopSetEditing))
            {
                oldValues = visibleFieldListDict[this.currentSetCategoryForTopSetEditing];
            }
            else
            {
                oldValues = new List<string>();
            }

            // hiddenFields holds names that are in the new list but were not in the old one, and
            // those columns are made visible. visibleFields holds names that dropped out, and
            // those are collapsed. For example, old {A,B} and new {B,C} show C and collapse A.
            IEnumerable<String> hiddenFields = e.VisibleItems.Except(oldValues);
            IEnumerable<String> visibleFields = oldValues.Except(e.VisibleItems);

            foreach (String name in hiddenFields)
            {
                // Names with no column in the dictionary, such as editors not allowed to display,
                // are skipped.
                if (this.fieldDicForTopSetEditing.Keys.Contains(name))
                {
                    Field field = this.fieldDicForTopSetEditing[name];
                    field.Visibility = Visibility.Visible;
                }
            }

            foreach (String name in visibleFields)
            {
                if (this.fieldDicForTopSetEditing.Keys.Contains(name))
                {
                    Field field = this.fieldDicForTopSetEditing[name];
                    field.Visibility = Visibility.Collapsed;
                }
            }

            // Every field with children that was not itself newly shown becomes visible if any of
            // its children was just shown.
            IEnumerable<String> restFields = this.fieldDicForTopSetEditing.Keys.Except(hiddenFields);

            // Make sure parent is shown form parent's children have been shown.
            foreach (String restFieldName in restFields)
            {
                IList<String> childrenFieldNameList = this.currentSetCategoryForTopSetEditing.GetChildFields(restFieldName, this.currentSetCategoryForTopSetEditing.Name);

                if (childrenFieldNameList.Count == 0)
                {
                    continue;
                }

                IEnumerable<String> childrenWhoHaveShown = childrenFieldNameList.Intersect(hiddenFields);

                if (childrenWhoHaveShown.Any())
                {
                    Field parentField = this.fieldDicForTopSetEditing[restFieldName];
                    parentField.Visibility = Visibility.Visible;
                }
            }

            // Every field with children that did not just drop out is collapsed when all of its
            // children dropped out. For example, a parent with children {A} where A dropped out is
            // collapsed.
            restFields = this.fieldDicForTopSetEditing.Keys.Except(visibleFields);
            // Make sure parent is hided if all it's children are hided.
            foreach (String restFieldName in restFields)
            {
                IList<String> childrenFieldNameList = this.currentSetCategoryForTopSetEditing.GetChildFields(restFieldName, this.currentSetCategoryForTopSetEditing.Name);

                if (childrenFieldNameList.Count == 0)
                {
                    continue;
                }

                IEnumerable<String> childrenWhoHaveShown = childrenFieldNameList.Except(visibleFields);

                if (!childrenWhoHaveShown.Any())
                {
                    Field parentField = this.fieldDicForTopSetEditing[restFieldName];
                    parentField.Visibility = Visibility.Collapsed;
                }
            }

            // Stores the new list as the baseline for the next comparison.
            if (visibleFieldListDict.ContainsKey(this.currentSetCategoryForTopSetEditing))
            {
                visibleFieldListDict[this.currentSetCategoryForTopSetEditing] = e.VisibleItems;
            }
            else
            {
                visibleFieldListDict.Add(this.currentSetCategoryForTopSetEditing, e.VisibleItems);
            }
        }

        private void CreateFieldCacheForTopsetEditing(Dictionary<RMFieldEditor, Field> mapping)
        {
            foreach (RMFieldEditor fieldEditor in mapping.Keys)
            {
                // Fields that the category does not allow to display get no dictionary entry, so
                // their columns keep the Visible value they were created with.
                if (!this.currentSetCategoryForTopSetEditing.IsFieldAllowDisplay(this.currentSetCategoryForTopSetEditing.Name, fieldEditor.Name))
                {
                    continue;
                }

                Field column = mapping[fieldEditor];

                // If two editors yield the same column name, the later one replaces the earlier
                // one in the dictionary.
                if (!fieldDicForTopSetEditing.ContainsKey(column.Name))
                {
                    fieldDicForTopSetEditing.Add(column.Name, column);
                }
                else
                {
                    fieldDicForTopSetEditing[column.Name] = column;
                }
            }
        }

        public static bool GetIsExtendedForTopSetEditing(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsExtendedForTopSetEditingProperty);
        }

        public static void SetIsExtendedForTopSetEditing(DependencyObject obj, bool value)
        {
            obj.SetValue(IsExtendedForTopSetEditingProperty, value);
        }

        private static void OnIsExtendedForTopSetEditingPropertyChanged(DependencyObject d,
             DependencyPropertyChangedEventArgs e)
        {
            // Any change of the value, true or false, attaches the handler, and the cast throws
            // for targets that are not RMCheckBox.
            RMCheckBox checkBox = (RMCheckBox)d;

            checkBox.PreviewMouseLeftButtonDown += CheckBox_PreviewMouseLeftButtonDown;
        }

        private static void CheckBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RMCheckBox rmCheckBox = ((RMCheckBox)sender);
            BoolField field = rmCheckBox.DataContext as BoolField;

            if (field == null)
            {
                return;
            }

            // Not applicable means never checkable. For MVO-dynamic fields, the field must be
            // editable and not use the MVO default. Otherwise IsEditable decides.
            Boolean isCheckable = field.IsEditable;

            if (!field.IsApplicable)
            {
                isCheckable = false;
            }
            else if (field.IsMVODynamic)
            {
                isCheckable = field.IsEditable && !field.UseMVODefault;
            }

            // The BoolField is toggled directly and the click is marked handled, so the checkbox
            // does not toggle a second time. For example, an applicable, editable MVO-dynamic
            // field with UseMVODefault true is left unchanged and the click passes on.
            if (field != null && isCheckable)
            {
                field.IsChecked = !field.IsChecked;
                e.Handled = true;
            }
        }

        #endregion

        private static void ShowFieldId()
        {
            // Shows the current field name in a message box only when it is non-empty.
            if (!string.IsNullOrEmpty(RMSealedFieldEditor.CurrentFieldName))
            {
                MessageBox.Show(RMSealedFieldEditor.CurrentFieldName);
            }
        }

        private static void HideCloseButtonInRootLevel(RMSetPresenter setPresenter)
        {
            // Root categories hide the close link and all others show it. This needs a non-null
            // SetCategory.
            setPresenter.lnkClose.Visibility = setPresenter.SetCategory.IsRoot ? Visibility.Collapsed : Visibility.Visible;
        }

        #region Set Related

        public void ScrollTofieldEditor(string fieldEditorName)
        {
            RMSetEditor setEditor = GetRMSetEditorInThisOrInGlueWindow();

            // Does nothing without an editor, an active set, or a field editor name.
            if (setEditor != null && this.SetCategory != null && this.SetCategory.ActiveSet != null && !string.IsNullOrEmpty(fieldEditorName))
            {
                if (!setEditor.IsLoaded)
                {
                    // An editor that is not loaded yet scrolls once, on its first Loaded event,
                    // through a one-shot subscription.
                    EventHelper.SubscribeOneShot<RoutedEventHandler>(
                      subscribeAction: (handler) =>
                       setEditor.Loaded += handler,
                      unSubscribeAction: (handler) => setEditor.Loaded -= handler,
                      handler: (s, e) =>
                      {
                          ScrollToField(fieldEditorName);
                      });
                }
                else
                {
                    ScrollToField(fieldEditorName);
                }
            }
        }

        private void ScrollToField(string fieldEditorName)
        {
            // Looks up the editor again when it runs, so a deferred call scrolls whichever editor
            // is current by then.
            RMSetEditor setEditor = GetRMSetEditorInThisOrInGlueWindow();

            if (setEditor == null)
            {
                return;
            }

            ItemsControl fieldsContainer = (ItemsControl)setEditor.Content;
            RMFieldEditor targetFieldEditor = fieldsContainer.FindChildByName<RMFieldEditor>(fieldEditorName);

            if (targetFieldEditor != null)
            {
                ScrollVertcalOffsetTo(targetFieldEditor, fieldsContainer);
            }
        }

        private void Update_scwSetEditorContent(RMSetEditor setEditor, bool useGlueWindow)
        {
            if (!useGlueWindow)
            {
                // Outside glue mode the editor becomes the content of scwSetEditor directly.
                this.scwSetEditor.Content = setEditor;
                this.isUsingGlueWindowForscwSetEditorContent = false;
            }
            else
            {
                // In glue mode the editor is bound to the active set directly, since the
                // DataContext binding from UserControl_Loaded is skipped.
                setEditor.DataContext = this.SetCategory.ActiveSet;

                if (!IsActiveSetChangedRegisteredForGlueWindow(this.SetCategory))
                {
                    MarkActiveSetChangedRegisteredForGlueWindow(this.SetCategory);

                    // Registered once per category. The lambda keeps the editor passed on that
                    // first call. A different new set shown while fields are visible is rebound
                    // and shown again in a glue window keyed by its hash. The same set only
                    // refreshes its fields.
                    this.SetCategory.ActiveSetChanged += (sender, e) =>
                      {
                          if (e.NewSet != null && !e.NewSet.Equals(setEditor.DataContext) && this.IsShowingFields)
                          {
                              setEditor.DataContext = e.NewSet;

                              string key = CreateKeyForGlueWindow(e.NewSet);
                              GlueWindow.TryShowGlueWindowAgain(this.scwSetEditor, setEditor, key, this);

                              RegisterEventsForGlueWindow(key);
                              RefreshAnchorsResource();
                              FocusActiveField(true);
                          }
                          else if (e.NewSet != null && e.NewSet.Equals(setEditor.DataContext))
                          {
                              e.NewSet.RefreshAllFields();
                          }
                      };
                }

                this.isUsingGlueWindowForscwSetEditorContent = true;

                // The editor is glued only when there is an active set. A null DataContext leaves
                // it unglued.
                if (setEditor.DataContext != null)
                {
                    string key = CreateKeyForGlueWindow(this.SetCategory.ActiveSet);

                    GlueWindow.GlueIt(this.scwSetEditor, setEditor, key, this);
                    RegisterEventsForGlueWindow(key);
                    RefreshAnchorsResource();
                    FocusActiveField(true);
                }
            }
        }

        private bool IsActiveSetChangedRegisteredForGlueWindow(SetCategory setCategory)
        {
            // Membership is checked with the hash code of this control's current SetCategory.
            int hashCode = this.SetCategory.GetHashCode();

            if (this.SetCategory_ActiveSetChanged_RegisterCache.Contains(hashCode))
            {
                return true;
            }

            return false;
        }

        private void MarkActiveSetChangedRegisteredForGlueWindow(SetCategory setCategory)
        {
            int hashCode = this.SetCategory.GetHashCode();

            if (!this.SetCategory_ActiveSetChanged_RegisterCache.Contains(hashCode))
            {
                this.SetCategory_ActiveSetChanged_RegisterCache.Add(hashCode);
            }
        }

        private string CreateKeyForGlueWindow(Set set)
        {
            // A null set gives an empty key. Any other set gives its hash code as an
            // invariant-culture string, for example 12345 gives "12345".
            if (set == null)
            {
                return string.Empty;
            }

            int code = set.GetHashCode();

            return code.ToString(CultureInfo.InvariantCulture);
        }

        private void RegisterEventsForGlueWindow(string key)
        {
            GlueWindow.InnerWindow window = GlueWindow.GetAttachedGlueWindowByKey(key);

            // Handlers and input bindings are attached only the first time a window shows. Each
            // remove before the add keeps one handler per event.
            if (window.IsFirstTimeToShow)
            {
                window.RemoveHandler(RMLinkFieldEditor.RelocateRequestedEvent, new RoutedEventHandler(this.RMLinkFieldEditor_RelocateRequested));
                window.AddHandler(RMLinkFieldEditor.RelocateRequestedEvent, new RoutedEventHandler(this.RMLinkFieldEditor_RelocateRequested));

                window.RemoveHandler(RMListFieldEditor.SelectSetRequestedEvent, new RoutedEventHandler(this.RMListFieldEditor_SelectSetRequested));
                window.AddHandler(RMListFieldEditor.SelectSetRequestedEvent, new RoutedEventHandler(this.RMListFieldEditor_SelectSetRequested));

                window.RemoveHandler(RMRelocatableFieldEditor.RelocateRequestedEvent, new RoutedEventHandler(this.RMRelocatableFieldEditor_RelocateRequested));
                window.AddHandler(RMRelocatableFieldEditor.RelocateRequestedEvent, new RoutedEventHandler(this.RMRelocatableFieldEditor_RelocateRequested));

                window.RemoveHandler(RMLabelFieldEditor.RelocateHelpWindowRequestedEvent, new RoutedEventHandler(this.RMLabelFieldEditor_RelocateHelpWindowRequested));
                window.AddHandler(RMLabelFieldEditor.RelocateHelpWindowRequestedEvent, new RoutedEventHandler(this.RMLabelFieldEditor_RelocateHelpWindowRequested));

                window.RemoveHandler(RMSetEditor.RelocateHelpWindowRequestedEvent, new RoutedEventHandler(this.RMSetEditor_RelocateRequested));
                window.AddHandler(RMSetEditor.RelocateHelpWindowRequestedEvent, new RoutedEventHandler(this.RMSetEditor_RelocateRequested));

                // Copies key bindings from this control, from the nearest UserControl ancestor and
                // from the RadioManagementControl ancestor, so the same shortcuts work inside the
                // window.
                foreach (InputBinding ib in this.InputBindings)
                {
                    window.InputBindings.Add(ib);
                }

                foreach (InputBinding ib in GetParentMainViewInputBindings())
                {
                    window.InputBindings.Add(ib);
                }

                foreach (InputBinding ib in GetRadioManagementControlInputBindings())
                {
                    window.InputBindings.Add(ib);
                }
            }
        }

        private InputBindingCollection GetParentMainViewInputBindings()
        {
            InputBindingCollection ibs = new InputBindingCollection(); ;
            // Returns an empty collection when no UserControl ancestor exists.
            Control mainView = this.FindLogicParent<UserControl>();

            if (mainView != null)
            {
                ibs = mainView.InputBindings;
            }

            return ibs;
        }

        private InputBindingCollection GetRadioManagementControlInputBindings()
        {
            InputBindingCollection ibs = new InputBindingCollection(); ;
            // The ancestor is found by its full type name string. Without a match, an empty
            // collection is returned.
            UIElement radioManagementControl = this.FindLogicParentByTypeName("Pritatro.CommonCPS.RadioManagement.Core.RadioManagementControl") as UIElement;

            if (radioManagementControl != null)
            {
                ibs = radioManagementControl.InputBindings;
            }

            return ibs;
        }

        /// <summary>
        /// Load set editor for the given Category, based on the work mode.
        /// </summary>
        /// <returns></returns>
        public RMSetEditor LoadSetEditor()
        {
            // The editor is placed, directly or through a glue window, before the handlers below
            // are attached.
            RMSetEditor setEditor = SetEditorLibrary.GetSetEditor(this.SetCategory.Name, this.SetCategory.TelePortMode, true);

            Update_scwSetEditorContent(setEditor, this.UseGlueWindow);

            if (WorkMode == SetPresenterWorkMode.Picking)
            {
                // Picking mode disables the editor and skips the Loaded and SizeChanged handlers,
                // so anchors and active-field focusing are not set up there.
                setEditor.IsEnabled = false;
            }
            else
            {
                // Removing the handlers before adding them keeps one subscription when a cached
                // editor comes back again.
                setEditor.Loaded -= setEditor_Loaded;
                setEditor.SizeChanged -= setEditor_SizeChanged;
               
                setEditor.Loaded += setEditor_Loaded;
                setEditor.SizeChanged += setEditor_SizeChanged;
            }

            return setEditor;
        }

        public void ShowFields()
        {
            // Categories with read-only sets never open the editor.
            if (this.SetCategory.SetsReadOnly)
            {
                return;
            }

            if (this.WorkMode == SetPresenterWorkMode.Editing)
            {
                // Editing hides the grids and gives the editor the free width. Picking keeps a
                // 250-unit list with a splitter beside the editor.
                this.codList.Width = GridLength.Auto;

                this.gridSets.Visibility = Visibility.Collapsed;
                this.dgrZonelist.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.codList.Width = new GridLength(250);

                this.grdSplitter.Visibility = Visibility.Visible;
                this.ctmSets.Visibility = Visibility.Hidden;
            }
            this.codEditor.Width = new GridLength(1, GridUnitType.Star);
            this.grdBorder.Visibility = Visibility.Visible;

            try
            {
                // An active set whose Fields is null clears the editor content and the anchors,
                // then rethrows the CommonException to the caller.
                if (this.SetCategory.ActiveSet != null && this.SetCategory.ActiveSet.Fields == null)
                {
                    throw new Pritatro.Common.CustomException.CommonException(Pritatro.Common.CustomException.CommonErrorCode.FailedLoadSetFields, "failed load the set fields");
                }
            }
            catch
            {
                this.scwSetEditor.Content = null;
                this.ictAnchors.ItemsSource = null;

                throw;
            }

            RMSetEditor setEditor = GetRMSetEditorInThisOrInGlueWindow();

            // The editor is reloaded when it is missing, when its type does not match the category
            // name, or in glue mode, where loading also rebinds and shows the glue window.
            if (setEditor == null || !((setEditor.GetType().ToString()).EndsWith("." + this.SetCategory.Name, StringComparison.Ordinal)) || this.isUsingGlueWindowForscwSetEditorContent)
            {
                setEditor = LoadSetEditor();
            }

            // Scrolling to the top comes before focusing, so a pending active field can still
            // scroll away from the top afterwards.
            ScrollToTopIfNeeded();

            // An editor that is not loaded yet gets the same refresh from setEditor_Loaded.
            if (setEditor.IsLoaded)
            {
                RefreshAnchorsResource();
                FocusActiveField(true);
            }

            // Removing before adding keeps a single subscription across repeated ShowFields calls.
            this.SetCategory.PropertyChanged -= SetCategory_PropertyChanged;
            this.SetCategory.PropertyChanged += SetCategory_PropertyChanged;

            if (this.SetCategory.ActiveSet != null)
            {
                this.SetCategory.ActiveSet.PropertyChanged -= ActiveSet_PropertyChanged;
                this.SetCategory.ActiveSet.PropertyChanged += ActiveSet_PropertyChanged;
            }
        }

        private void ScrollToTopIfNeeded()
        {
            ScrollViewer scwEditor = GetScwEditorInThisOrInGlueWindow();

            if (scwEditor != null)
            {
                // Entering an expanded embedded category remembers its active set. A remembered
                // set whose parent set is not the current active set is forgotten.
                if (this.SetCategory.IsExpandEmbeddedSet)
                {
                    this.lastSetOfIsExpandEmbeddedSet = this.SetCategory.ActiveSet;
                }
                else if (this.lastSetOfIsExpandEmbeddedSet != null
                    && (this.lastSetOfIsExpandEmbeddedSet.Parent as SetCategory) != null
                    && ((SetCategory)this.lastSetOfIsExpandEmbeddedSet.Parent).ParentSet != null
                    && !((SetCategory)this.lastSetOfIsExpandEmbeddedSet.Parent).ParentSet.Equals(this.SetCategory.ActiveSet))
                {
                    this.lastSetOfIsExpandEmbeddedSet = null;
                }

                bool needScrollToTop = true;

                // Going back to the parent set that owns the remembered embedded set keeps the
                // scroll position and forgets the set. Every other case scrolls to the top.
                if (!this.SetCategory.IsExpandEmbeddedSet && this.lastSetOfIsExpandEmbeddedSet != null
                    && (this.lastSetOfIsExpandEmbeddedSet.Parent as SetCategory) != null
                    && ((SetCategory)this.lastSetOfIsExpandEmbeddedSet.Parent).ParentSet != null
                    && (((SetCategory)this.lastSetOfIsExpandEmbeddedSet.Parent).ParentSet).Equals(this.SetCategory.ActiveSet))
                {
                    needScrollToTop = false;
                    this.lastSetOfIsExpandEmbeddedSet = null;
                }

                if (needScrollToTop)
                {
                    scwEditor.ScrollToTop();
                }
            }
        }

        void SetCategory_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new active set re-focuses its pending field and gets the ActiveFieldName listener,
            // with remove-then-add keeping one subscription.
            if (e.PropertyName == "ActiveSet" && this.SetCategory.ActiveSet != null)
            {
                FocusActiveField(true);

                this.SetCategory.ActiveSet.PropertyChanged -= ActiveSet_PropertyChanged;
                this.SetCategory.ActiveSet.PropertyChanged += ActiveSet_PropertyChanged;
            }
        }

        void ActiveSet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Setting ActiveFieldName on the active set scrolls to and expands that field at once.
            if (e.PropertyName == "ActiveFieldName")
            {
                FocusActiveField(true);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Picking mode makes a cell click select the cell.
            if (WorkMode == SetPresenterWorkMode.Picking)
            {
                this.dgrSets.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            }

            // Avoid the case for bug #5440. Its dataContext is not set from SetCategory.
            if (!this.UseGlueWindow)
            {
                // The binding uses this control as its source, so the editor's DataContext follows
                // SetCategory.ActiveSet whenever either of them changes.
                Binding binding = new Binding();
                binding.Source = this;
                binding.Path = new PropertyPath("SetCategory.ActiveSet", new object[] { });
                this.scwSetEditor.SetBinding(DataContextProperty, binding);
            }
        }
        #endregion
    }
}
