/*
 * Code-behind for a user control that shows a bound ICollectionView of configurations in the grid
 * dgrConfigurations and mirrors the grid's selected records into SelectedConfigurations.
 * Class-level handlers, registered once in the static constructor, catch context-menu and
 * double-click events from every DataRecordPresenter and RecordSelector and forward them to the
 * enclosing list. Save, add, delete and edit actions are ICommand dependency properties supplied
 * by the host; only the save command is invoked here, when an in-grid edit ends. On Loaded,
 * columns are hidden according to runtime settings, and Picking mode turns the grid into a
 * single-selection picker with the Name field locked.
 */
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.ComponentModel;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using System.Collections.Specialized;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using UtilityLocal = Pritatro.CommonCPS.RadioManagement.Controls.Utility;
using Configuration = Pritatro.CommonCPS.Server.EntityModel.Configuration;

#region suppress over-strict CA warnings

[module: SuppressMessage( "Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures" )]

#endregion

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public partial class RMConfigurationList
        : UserControl
    {
        #region constructors

        static RMConfigurationList()
        {
            // Inject event handlers to intercept the events.
            // Registered once per type, before any instance runs InitializeComponent(),
            // because event binding (done in RMConfigurationList.xaml) happens in InitializeComponent() call.
            // http://msdn.microsoft.com/en-us/library/system.windows.eventmanager.registerclasshandler.aspx
            EventManager.RegisterClassHandler( typeof( DataRecordPresenter ), FrameworkElement.ContextMenuOpeningEvent, new ContextMenuEventHandler( OnClassContextMenuOpening ) );
            EventManager.RegisterClassHandler( typeof( RecordSelector ), MouseDoubleClickEvent, new MouseButtonEventHandler( OnClassMouseDoubleClick ) );
        }

        /// <summary>
        /// Order matters: SelectedConfigurations gets this instance's own collection before the
        /// XAML loads, and the CollectionChanged subscription must follow InitializeComponent
        /// because dgrConfigurations is only assigned there.
        /// </summary>
        public RMConfigurationList()
        {
            this.SetValue( SelectedConfigurationsProperty, new ObservableCollection<Configuration>() );

            // The class handlers are registered in the static constructor, before this call, which
            // wires the events declared in the XAML.
            InitializeComponent();

            // Don't bind directly with ItemsSelected
            // Some magic (or illegal) thing has been done with this dp by xamDataGrid.
            // It can be refreshed and changed absolutely, but can never be bind with other properties.
            this.dgrConfigurations.SelectedItems.Records.CollectionChanged += new NotifyCollectionChangedEventHandler( Records_CollectionChanged );
        }
        #endregion // constructors

        /// <summary>
        /// Called for every DataRecordPresenter in the application, not only this control's.
        /// FindParent locates an ancestor RMConfigurationList, and the event is dropped when the
        /// presenter sits outside one.
        /// </summary>
        private static void OnClassContextMenuOpening( object sender, ContextMenuEventArgs e )
        {
            var owner = UtilityLocal.FindParent<RMConfigurationList>( sender as DependencyObject );
            if( owner != null )
            {
                owner.OnContextMenuOpening( sender, e );
            }
        }

        /// <summary>
        /// Same routing as the context-menu handler: record-selector double-clicks outside any
        /// RMConfigurationList are ignored.
        /// </summary>
        private static void OnClassMouseDoubleClick( object sender, MouseButtonEventArgs e )
        {
            var owner = UtilityLocal.FindParent<RMConfigurationList>( sender as DependencyObject );
            if( owner != null )
            {
                owner.OnMouseDoubleClick( sender, e );
            }
        }

        #region Configurations

        // Register as a DependencyProperty which
        // - has public accessor property.
        public static readonly DependencyProperty ConfigurationsProperty =
             DependencyProperty.Register( "Configurations",
                                          typeof( ICollectionView ),
                                          typeof( RMConfigurationList ) );

        // .NET builtin pattern to provide public accessor to the DependencyPropery
        public ICollectionView Configurations
        {
            // Returns null both when unset and when the stored value isn't an ICollectionView.
            get { return GetValue( ConfigurationsProperty ) as ICollectionView; }
            set { SetValue( ConfigurationsProperty, value ); }
        }
        #endregion // Configurations

        #region SelectedConfigurations

        /// <summary>
        /// Each RMConfigurationList gets its own collection in its constructor, so lists that never
        /// set this property do not share a selection.
        /// </summary>
        public static readonly DependencyProperty SelectedConfigurationsProperty =
            DependencyProperty.Register( "SelectedConfigurations",
                                         typeof( ObservableCollection<Configuration> ),
                                         typeof( RMConfigurationList ),
                                         new PropertyMetadata( new ObservableCollection<Configuration>() ) );

        public ObservableCollection<Configuration> SelectedConfigurations
        {
            get { return ( ObservableCollection<Configuration> )GetValue( SelectedConfigurationsProperty ); }
            set { SetValue( SelectedConfigurationsProperty, value ); }
        }
        #endregion // SelectedConfigurations

        #region WorkMode

        /// <summary>
        /// Defaults to Editing. The value is read only in UserControl_Loaded, and no change
        /// callback is registered, so switching it after load doesn't reconfigure the grid from
        /// this file.
        /// </summary>
        public static readonly DependencyProperty WorkModeProperty =
            DependencyProperty.Register( "WorkMode",
                                         typeof( ConfigurationListWorkMode ),
                                         typeof( RMConfigurationList ),
                                         new FrameworkPropertyMetadata( ConfigurationListWorkMode.Editing ) );

        public ConfigurationListWorkMode WorkMode
        {
            get { return ( ConfigurationListWorkMode )GetValue( WorkModeProperty ); }
            set { SetValue( WorkModeProperty, value ); }
        }
        #endregion // WorkMode

        #region AddConfigurationCommand

        /// <summary>
        /// Host-supplied command with no default; it stays null until set.
        /// </summary>
        public static readonly DependencyProperty AddConfigurationCommandProperty =
            DependencyProperty.Register( "AddConfigurationCommand",
                                         typeof( ICommand ),
                                         typeof( RMConfigurationList ) );

        public ICommand AddConfigurationCommand
        {
            get { return GetValue( AddConfigurationCommandProperty ) as ICommand; }
            set { SetValue( AddConfigurationCommandProperty, value ); }
        }
        #endregion // AddConfigurationCommand

        #region DeleteConfigurationsCommand

        public static readonly DependencyProperty DeleteConfigurationsCommandProperty =
            DependencyProperty.Register( "DeleteConfigurationsCommand",
                                         typeof( ICommand ),
                                         typeof( RMConfigurationList ) );

        public ICommand DeleteConfigurationsCommand
        {
            get { return GetValue( DeleteConfigurationsCommandProperty ) as ICommand; }
            set { SetValue( DeleteConfigurationsCommandProperty, value ); }
        }
        #endregion // DeleteConfigurationsCommand

        #region EditConfigurationCommand

        public static readonly DependencyProperty EditConfigurationCommandProperty =
            DependencyProperty.Register( "EditConfigurationCommand",
                                         typeof( ICommand ),
                                         typeof( RMConfigurationList ) );

        public ICommand EditConfigurationCommand
        {
            get { return GetValue( EditConfigurationCommandProperty ) as ICommand; }
            set { SetValue( EditConfigurationCommandProperty, value ); }
        }
        #endregion // EditConfigurationCommand

        #region SaveConfigurationCommand

        /// <summary>
        /// The only command this file executes: dgrConfigurations_EditModeEnding passes it the edit
        /// parameters, and an exception from it rejects the edit.
        /// </summary>
        public static readonly DependencyProperty SaveConfigurationCommandProperty =
            DependencyProperty.Register( "SaveConfigurationCommand",
                                         typeof( ICommand ),
                                         typeof( RMConfigurationList ) );

        public ICommand SaveConfigurationCommand
        {
            get { return GetValue( SaveConfigurationCommandProperty ) as ICommand; }
            set { SetValue( SaveConfigurationCommandProperty, value ); }
        }
        #endregion // SaveConfigurationCommand

        /// <summary>
        /// Rebuilds SelectedConfigurations from scratch on every change to the grid's selected
        /// records, whatever the change kind, so it holds the whole selection in the order of
        /// SelectedItems.Records. Each record is cast to DataRecord and its DataItem to
        /// Configuration; a record of any other type throws InvalidCastException.
        /// </summary>
        private void Records_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            // When the bound collection is an ObservableCollectionFast, the items are gathered
            // first and handed over in one Reset call. The plain branch instead clears and then
            // adds one item per record.
            var slcFast = SelectedConfigurations as ObservableCollectionFast<Configuration>;
            if( slcFast == null )
            {
                SelectedConfigurations.Clear();

                foreach( var record in dgrConfigurations.SelectedItems.Records )
                {
                    var dataRcd = ( DataRecord )record;
                    SelectedConfigurations.Add( ( Configuration )dataRcd.DataItem );
                }
            }
            else
            {
                var cfgs = new List<Configuration>();
                foreach( var record in dgrConfigurations.SelectedItems.Records )
                {
                    var dataRcd = ( DataRecord )record;
                    cfgs.Add( ( Configuration )dataRcd.DataItem );
                }

                slcFast.Reset( cfgs );
                // Debug builds only: confirms the collection ends up with as many items as were
                // gathered.
                Debug.Assert( slcFast.Count() == cfgs.Count );
            }
        }

        #region EditRequestedEvent

        /// <summary>
        /// Bubbles from this control up through its ancestors; handlers attach through the
        /// EditRequested wrapper below.
        /// </summary>
        public static readonly RoutedEvent EditRequestedEvent =
            EventManager.RegisterRoutedEvent( "EditRequested", RoutingStrategy.Bubble, typeof( RoutedEventHandler ), typeof( RMConfigurationList ) );

        public event RoutedEventHandler EditRequested
        {
            add { AddHandler( EditRequestedEvent, value ); }
            remove { RemoveHandler( EditRequestedEvent, value ); }
        }
        #endregion // EditRequestedEvent

        /// <summary>
        /// Runs on each load. FieldLayouts[0] and its "Name" field are looked up directly, so the
        /// grid's layout must already contain them when Picking mode is applied.
        /// </summary>
        private void UserControl_Loaded( object sender, RoutedEventArgs e )
        {
            // ProductFamily is hidden for the LBTPair, LTR and EasyPortable identifiers and shown
            // for any other.
            if( ( RuntimeInfo.PACIdentifier == PACIdentifier.LBTPair ) || ( RuntimeInfo.PACIdentifier == PACIdentifier.LTR )
                || ( RuntimeInfo.PACIdentifier == PACIdentifier.EasyPortable ) )
            {
                this.dgrConfigurations.HideColumn( "ProductFamily" );
            }

            // OriginalRadioSN stays visible only when RuntimeInfo.IsReduceShareableSetMode is
            // true.
            if( !RuntimeInfo.IsReduceShareableSetMode )
            {
                this.dgrConfigurations.HideColumn( "OriginalRadioSN" );
            }

            // Picking: one record at a time, a click selects a cell instead of entering edit, Name
            // can't be edited, and the additional-button area and CRUD toolbar are collapsed.
            if( this.WorkMode == ConfigurationListWorkMode.Picking )
            {
                this.dgrConfigurations.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;
                this.dgrConfigurations.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                this.dgrConfigurations.FieldLayouts[0].Fields["Name"].Settings.AllowEdit = false;

                this.dgrConfigurations.AdditionalButtonVisibility = Visibility.Collapsed;
                this.dgrConfigurations.CRUDToolBarVisibility = Visibility.Collapsed;
            }
        }

        private void OnContextMenuOpening( object sender, ContextMenuEventArgs e )
        {
            var drp = ( DataRecordPresenter )sender;
            // Header records get no context menu: marking the event handled keeps the menu from
            // opening, while data records fall through to normal handling.
            if( drp.DataRecord is HeaderRecord )
            {
                e.Handled = true;
            }
        }

        private void OnMouseDoubleClick( object sender, MouseButtonEventArgs e )
        {
            // Class handlers fire for selectors of any grid inside this control's tree; only
            // selectors belonging to dgrConfigurations trigger editing.
            if( ( ( RecordSelector )sender ).Record.DataPresenter != this.dgrConfigurations )
                return;

            // The grid's own EditCommand runs only when it is set and CanExecute allows it;
            // otherwise a double-click does nothing.
            if( ( this.dgrConfigurations.EditCommand != null ) && this.dgrConfigurations.EditCommand.CanExecute( null ) )
            {
                this.dgrConfigurations.EditCommand.Execute( null );
            }
        }

        private void dgrConfigurations_EditModeEnding( object sender, EditModeEndingEventArgs e )
        {
            // When the helper yields null, the edit ends with the grid's default handling and no
            // save is attempted.
            var parameterForCommand = UtilityLocal.GetParametersForDataGridEditModeEndingEvent( e );

            if( parameterForCommand == null )
                return;

            // Any exception from the save, including a NullReferenceException when
            // SaveConfigurationCommand is unset, is swallowed and turned into rejecting the edit
            // by setting AcceptChanges to false.
            try
            {
                this.SaveConfigurationCommand.Execute( parameterForCommand );
            }
            catch
            {
                e.AcceptChanges = false;
            }
        }
    }
}
